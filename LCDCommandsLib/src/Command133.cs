/*
 * Command 133 reads the LCD configuration and 132 writes it. Both replies go through
 * SetConfiguration, which copies six bytes in fixed order onto the BrasatraDeviceWithLCD the
 * command was built with.
 */
using HartUniversalCommandsLib;

namespace LCDCommandsLib
{
    /// <summary>
    /// Reads the LCD configuration: local control, meter configuration, display mode, display
    /// variable, decimal point and contrast, one byte each.
    /// </summary>
    public class Command133 : HartCommandWrapper<BrasatraDeviceWithLCD>
    {
        public Command133(BrasatraDeviceWithLCD device)
            : base(133, device, StringRes.Command133Description)
        {
        }

        public override bool SetData(byte[] data)
        {
            return SetConfiguration(device, data);
        }

        internal static bool SetConfiguration(BrasatraDeviceWithLCD device, byte[] data)
        {
            // A reply shorter than six bytes changes nothing and returns false, and bytes past the
            // sixth are ignored. Bytes are cast to the enums without range checks, so an unlisted
            // value is kept as a raw enum value.
            if (data.Length >= 6)
            {
                device.LCDControlMode = (LcdLocalControl)data[0];
                device.LCDMeterConfiguration = (LcdMeterConfiguration)data[1];
                device.LCDMeterDisplayMode = (LcdMeterDisplayMode)data[2];
                device.LCDMeterDisplayVariable = (LcdMeterDisplayVariable)data[3];
                device.LCDMeterDisplayDecimalPoint = (LcdMeterDisplayDecimalPoint)data[4];
                device.LCDMeterDispEBiasCnt = data[5];
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Writes the LCD configuration; the reply carries the written data, as 133 returns it.
    /// </summary>
    public class Command132 : HartCommandWrapper<BrasatraDeviceWithLCD>
    {
        private readonly byte[] configuration;

        public Command132(BrasatraDeviceWithLCD device, LcdLocalControl localControl, LcdMeterConfiguration meterConfiguration,
            LcdMeterDisplayMode displayMode, LcdMeterDisplayVariable displayVariable, LcdMeterDisplayDecimalPoint decimalPoint, byte contrast)
            : base(132, device, StringRes.Command132Description)
        {
            // The payload order matches what SetConfiguration reads: control, meter configuration,
            // display mode, display variable, decimal point, contrast. GetData returns this same
            // array on every call.
            configuration = new byte[] { (byte)localControl, (byte)meterConfiguration, (byte)displayMode, (byte)displayVariable, (byte)decimalPoint, contrast };
        }

        public override byte[] GetData()
        {
            return configuration;
        }

        public override bool SetData(byte[] data)
        {
            return Command133.SetConfiguration(device, data);
        }
    }
}
