/*
 * Wraps a HartUniversalDevice and adds the LCD settings that this library's commands fill in from
 * device replies. The setters are internal, so only code in this assembly sets them, while other
 * code reads them directly or through ILCDDevice.
 */
using HartUniversalCommandsLib;

namespace LCDCommandsLib
{
    public class BrasatraDeviceWithLCD : HartUniversalDeviceWrapper, CommandTransactionLib.IDevice, ILCDDevice
    {
        private HartUniversalDevice universalDevice;

        public BrasatraDeviceWithLCD(HartUniversalDevice device)
            : base(device)
        {
            universalDevice = device;
        }

        public static implicit operator HartUniversalDevice(BrasatraDeviceWithLCD lcdDevice)
        {
            return lcdDevice.universalDevice;
        }

        /// <summary>
        /// Each explicit conversion builds a new wrapper, so LCD settings stored on an earlier
        /// wrapper of the same device are not carried over. The implicit conversion back returns
        /// the wrapped device itself.
        /// </summary>
        public static explicit operator BrasatraDeviceWithLCD(HartUniversalDevice universal)
        {
            return new BrasatraDeviceWithLCD(universal);
        }

        #region cmd 133 LCD configuration
        public LcdLocalControl LCDControlMode { get; internal set; }

        public LcdMeterConfiguration LCDMeterConfiguration { get; internal set; }

        public LcdMeterDisplayMode LCDMeterDisplayMode { get; internal set; }

        public LcdMeterDisplayVariable LCDMeterDisplayVariable { get; internal set; }

        public LcdMeterDisplayDecimalPoint LCDMeterDisplayDecimalPoint { get; internal set; }

        public byte LCDMeterDispEBiasCnt { get; internal set; }
        #endregion

        #region cmd 245 user unit and re-ranging
        public string UserUnit { get; internal set; }

        public float RearrangeShift { get; internal set; }

        public float RearrangeAmpl { get; internal set; }
        #endregion
    }
}
