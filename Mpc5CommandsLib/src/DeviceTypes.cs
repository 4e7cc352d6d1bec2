/*
 * Declares the read-only view of MPC5 device state and the enums that decode its settings bytes.
 * AIFBModeFlags names byte 0 of the settings record, a choice of output current range.
 * AlarmConfigFlags is a bit mask for byte 3, where each bit is one flag and several may be set at
 * once. Description attributes carry the display text for each value.
 */
using System.ComponentModel;
using HartUniversalCommandsLib;

namespace Mpc5CommandsLib
{
    /// <summary>
    /// Getters only, so consumers of this interface can read the values but not assign them.
    /// </summary>
    public interface IMPC5Device
    {
        AIFBModeFlags AIFBMode { get; }

        Revision CpuHardwareRevision { get; }

        Revision CpuSoftwareRevision { get; }

        Revision MasterSoftwareRevision { get; }

        Revision SlaveSoftwareRevision { get; }

        Revision AdcHardwareRevision { get; }

        Revision HartSoftwareRevision { get; }

        UnitsCodes SensorTrimPointsUnit { get; }

        float SensorLowerTrimPoint { get; }

        float SensorUpperTrimPoint { get; }

        UnitsCodes CurrentTrimPointsUnit { get; }

        float CurrentLowerTrimPoint { get; }

        float CurrentUpperTrimPoint { get; }

        AlarmConfigFlags AlarmConfiguration { get; }

        byte Filtration { get; }

        string ProductCode { get; }

        UnitsCodes MaxWorkPressureUnit { get; }

        float MaxWorkPressure { get; }

        UnitsCodes MinWorkPressureUnit { get; }

        float MinWorkPressure { get; }

        UnitsCodes MaxWorkTemperatureUnit { get; }

        float MaxWorkTemperature { get; }

        UnitsCodes MinWorkTemperatureUnit { get; }

        float MinWorkTemperature { get; }

        string LongTag { get; }

        float StartPointRad { get; }
    }

    #region Enums

    /// <summary>
    /// Not marked [Flags]: the three values are alternative ranges, not bits to combine.
    /// </summary>
    public enum AIFBModeFlags
    {
        [Description("4..20 mA")]
        _4_20_mA = 0x00, //4..20 mA
        [Description("4..9 mA")]  
        _4_9_mA = 0x01,  //4..9 mA
        [Description("4..24 mA")]
        _4_24_mA = 0x02 //4..24 mA
    }

    /// <summary>
    /// Bit 0x20 has no member. For example, 0xC0 means Namur mode with low alarm current, and 0x05
    /// means EEPROM error plus HART modem error.
    /// </summary>
    [System.Flags]
    public enum AlarmConfigFlags
    {
        [Description("Namur mode")]
        NAMUR_MODE = 0x80,
        [Description("Low")]
        ALARM_CURRENT_LOW = 0x40,
        [Description("DS33 error")]
        DS33_ERROR = 0x10,
        [Description("Oscillator error")]
        OSCILLATOR_ERROR = 0x08,
        [Description("EEPROM error")]
        EEPROM_ERROR = 0x04,
        [Description("ADC7794 error")]
        ADC7794_ERROR = 0x02,
        [Description("HART modem error")]
        HART_MODEM_ERROR = 0x01
    }
    #endregion
}
