/*
 * The local display's settings as the LCD commands (132/133) carry them, one byte each. Bit values
 * the plug-in (LCDConfiguratorPlugin) fixes are kept: the LCD1 choices in bits 0-1 (MPC2/MPC4)
 * or bit 0 (MPC5), ElectronicTemp = 0x04.
 */
using System;
using System.ComponentModel;

namespace LCDCommandsLib
{
    public enum LcdLocalControl : byte
    {
        Disabled = 0,
        Enabled = 1
    }

    public enum LcdMeterConfiguration : byte
    {
        Disabled = 0,
        Enabled = 1
    }

    [Flags]
    public enum LcdMeterDisplayMode : byte
    {
        Inversion = 0x01,
        Rotation = 0x02,
        TestLCD = 0x04,
        LcdBiasRatio = 0x08
    }

    [Flags]
    public enum LcdMeterDisplayVariable : byte
    {
        Current = 0x00,
        PercentOfRange = 0x01,
        Pressure = 0x02,
        UserRerange = 0x03,
        LCD1DisplayBitMask = 0x03,
        ElectronicTemp = 0x04,
        HeadTemp = 0x08,
        LCD2DisplayBitMask = HeadTemp | ElectronicTemp,
        DisplayUnits = 0x10
    }

    public enum LcdMeterDisplayDecimalPoint : byte
    {
        [Description("X.XXXXX")]
        Dec1 = 0,
        [Description("XX.XXXX")]
        Dec2 = 1,
        [Description("XXX.XXX")]
        Dec3 = 2,
        [Description("XXXX.XX")]
        Dec4 = 3,
        [Description("XXXXX.X")]
        Dec5 = 4,
        [Description("XXXXXX")]
        Dec6 = 5
    }
}
