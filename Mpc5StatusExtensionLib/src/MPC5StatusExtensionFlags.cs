/*
 * Defines the bit layouts used to read the MPC5 status bytes, giving each bit a readable label
 * through a Description attribute. Every enum is a Flags set over ushort, so several faults can be
 * set at once, and zero means that no named bit is set. SSModFlags names all sixteen bits of the
 * word decoded by SSMod. The block-memory, PB and SB sets name the lowest seven, eight and ten
 * bits respectively. TBDiagnosticsFlags has only a zero member.
 */
using System;
using System.ComponentModel;

namespace Mpc5StatusExtensionLib
{
    /// <summary>
    /// Bit positions follow the word at offset 2 of the status bytes. Bits 11 to 15 (2048 up to
    /// 32768) are the ones SSMod flips on non-SIL devices, so on those devices they read set when
    /// the raw bit is clear.
    /// </summary>
    [Flags]
    public enum SSModFlags : ushort
    {
        [Description("RAM test error")]
        RAM_TEST_ERROR = 1,
        [Description("Flash CRC error")]
        FLASH_CRC_ERROR = 2,
        [Description("Bad CRC in segment INFO")]
        BAD_CRC_IN_SEGMENT_INFO = 4,
        [Description("Oscillator fault")]
        OSCILLATOR_FAULT = 8,
        [Description("HT430 init error")]
        HT430_INIT_ERROR = 16,
        [Description("ADC interface Master error")]
        ADC_INTERFACE_MASTER_ERROR = 32,
        [Description("ADC interface Slave error")]
        ADC_INTERFACE_SLAVE_ERROR = 64,
        [Description("ADC not responded")]
        ADC_NOT_RESPONDED = 128,
        [Description("Sensor failure")]
        SENSOR_FAILURE = 256,
        [Description("Sensor not connected")]
        SENSOR_NOT_CONNECTED = 512,
        [Description("Primary variable not valid")]
        PRIMARY_VARIABLE_NOT_VALID = 1024,
        [Description("Primary variable out of limits")]
        PRIMARY_VARIABLE_OUT_OF_LIMITS = 2048,
        [Description("Secondary variable out of limits")]
        SECONDARY_VARIABLE_OUT_OF_LIMITS = 4096,
        [Description("Analog output saturated")]
        ANALOG_OUTPUT_SATURATED = 8192,
        [Description("Output current fixed")]
        OUTPUT_CURRENT_FIXED = 16384,
        [Description("Hot start occured")]
        HOT_START_OCCURED = 32768
    }

    /// <summary>
    /// Applied to each single byte at offsets 6 to 9. Bit 0x0080 has no name, so if it is set it
    /// appears only as an unnamed numeric part of the value.
    /// </summary>
    [Flags]
    public enum BlockMemoryDiagnosticsFlags : ushort
    {
        [Description("INFO block checksum fault")]   
        INFO_FAULT = 0x0001,
        [Description("INFO block recovery")]   
        INFO_RECOVERY = 0x0002,
        [Description("INFO recovery fault")]   
        INFO_RECOVERY_FAULT = 0x0004,
        [Description("Backup INFO block checksum fault")]   
        BACKUP_INFO_FAULT = 0x0008,
        [Description("Backup INFO block recovery")]   
        BACKUP_INFO_RECOVERY = 0x0010,
        [Description("Backup INFO block recovery fault")]
        BACKUP_INFO_RECOVERY_FAULT = 0x0020,
        [Description("Flash consistency fault")]
        FLASH_CONSISTENCY_FAULT = 0x0040
    }

    /// <summary>
    /// Matches the byte at offset 11. All eight bits of that byte are named.
    /// </summary>
    [Flags]
    public enum PBDiagnosticsFlags : ushort
    {
        [Description("LFXT1 fault")]
        PB_LFXT1_FAULT = 0x0001,
        [Description("HART fault")]
        PB_HART_FAULT = 0x0002,
        [Description("Local loopback (Master) fault")]
        PB_LOCAL_LOOPBACK_FAULT = 0x0004,
        [Description("Remote loopback (Slave) fault")]
        PB_REMOTE_LOOPBACK_FAULT = 0x0008,
        [Description("Barrier data error")]
        PB_BARRIER_DATA_ERROR = 0x0010,
        [Description("ADC not ready")]
        PB_ADC_NOTREADY = 0x0020,
        [Description("MSP temp over")]
        PB_MSP_TEMP_OVER = 0x0040,
        [Description("MSP temp under")]
        PB_MSP_TEMP_UNDER = 0x0080
    }

    /// <summary>
    /// Matches the 16-bit value at offset 12. Bits above 0x0200 have no name, so a raw 0x0401 shows
    /// as SB_AVDD_STATUS_ERROR plus an unnamed 0x0400.
    /// </summary>
    [Flags]
    public enum SBDiagnosticsFlags : ushort
    {
        [Description("AVDD status error (NOREF+ERR @AVDD)")]
        SB_AVDD_STATUS_ERROR = 0x0001,
        [Description("Temp status error (NOREF+ERR @TEMP)")]
        SB_TEMP_STATUS_ERROR = 0x0002,
        [Description("AIN1 status error (NOREF+ERR @AIN1)")]
        SB_AIN1_STATUS_ERROR = 0x0004,
        [Description("AIN2 status error (NOREF+ERR @AIN2)")]
        SB_AIN2_STATUS_ERROR = 0x0008,
        [Description("AIN3 status error (NOREF+ERR @AIN3)")]
        SB_AIN3_STATUS_ERROR = 0x0010,
        [Description("ADC not responded (timeout)")]
        SB_ADC_NOT_RESPONDED = 0x0020,
        [Description("ADC Temp over")]
        SB_ADC_TEMP_OVER = 0x0040,
        [Description("ADC Temp under")]
        SB_ADC_TEMP_UNDER = 0x0080,
        [Description("Head Temp over")]
        SB_HEAD_TEMP_OVER = 0x0100,
        [Description("Head Temp under")]
        SB_HEAD_TEMP_UNDER = 0x0200
    }

    /// <summary>
    /// Only the zero member exists, so any nonzero value has no named flag and shows as a plain
    /// number.
    /// </summary>
    [Flags]
    public enum TBDiagnosticsFlags : ushort
    {
      [Description("OK")]
      OK = 0x0000
    }

}
