/*
 * Commands 245 (read) and 244 (write) carry a 16-byte payload: the user unit as 8 ASCII bytes at
 * offset 0, then the re-ranging shift at offset 8 and the amplification at offset 12 as 4-byte
 * floats handled by ConvertersLib.Converters. Both replies are parsed by SetUserUnit.
 */
using System.Text;
using HartUniversalCommandsLib;

namespace LCDCommandsLib
{
    /// <summary>
    /// Reads the user unit (8 ASCII characters) and the user re-ranging shift and amplification.
    /// </summary>
    public class Command245 : HartCommandWrapper<BrasatraDeviceWithLCD>
    {
        internal const int UserUnitLength = 8;

        public Command245(BrasatraDeviceWithLCD device)
            : base(245, device, StringRes.Command245Description)
        {
        }

        public override bool SetData(byte[] data)
        {
            return SetUserUnit(device, data);
        }

        internal static bool SetUserUnit(BrasatraDeviceWithLCD device, byte[] data)
        {
            // At least 16 bytes (8 + 8) are needed; a shorter reply leaves the device unchanged
            // and returns false. Padding spaces from the write side stay in UserUnit.
            if (data.Length >= UserUnitLength + 8)
            {
                device.UserUnit = Encoding.ASCII.GetString(data, 0, UserUnitLength);
                device.RearrangeShift = ConvertersLib.Converters.GetFloat(data, UserUnitLength);
                device.RearrangeAmpl = ConvertersLib.Converters.GetFloat(data, UserUnitLength + 4);
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Writes the user unit and the user re-ranging; the reply carries the written data, as 245
    /// returns it.
    /// </summary>
    public class Command244 : HartCommandWrapper<BrasatraDeviceWithLCD>
    {
        private readonly string userUnit;
        private readonly float rearrangeShift;
        private readonly float rearrangeAmpl;

        public Command244(BrasatraDeviceWithLCD device, string userUnit, float rearrangeShift, float rearrangeAmpl)
            : base(244, device, StringRes.Command244Description)
        {
            // A null unit becomes empty, so GetData pads it to eight spaces instead of failing.
            this.userUnit = userUnit ?? "";
            this.rearrangeShift = rearrangeShift;
            this.rearrangeAmpl = rearrangeAmpl;
        }

        public override byte[] GetData()
        {
            byte[] data = new byte[Command245.UserUnitLength + 8];
            // The unit is cut or space-padded to exactly 8 characters, e.g. "kPa" becomes "kPa"
            // plus five spaces and "millibar2" becomes "millibar". Characters outside ASCII are
            // replaced by '?'.
            string unit = userUnit.Length > Command245.UserUnitLength ? userUnit.Substring(0, Command245.UserUnitLength) : userUnit.PadRight(Command245.UserUnitLength);
            Encoding.ASCII.GetBytes(unit, 0, unit.Length, data, 0);
            ConvertersLib.Converters.SetFloat(rearrangeShift, data, Command245.UserUnitLength);
            ConvertersLib.Converters.SetFloat(rearrangeAmpl, data, Command245.UserUnitLength + 4);
            return data;
        }

        public override bool SetData(byte[] data)
        {
            return Command245.SetUserUnit(device, data);
        }
    }
}
