/*
 * Decodes the second status byte of a reply as eight independent flags. It formats the byte either
 * as a number or as a comma-separated list of flag descriptions looked up through the resource
 * manager. ToString walks the bits from most to least significant, so the order of the list is
 * fixed.
 */
using System;
using System.Text;
using ConvertersLib;

namespace HartFrameLib
{
    /// <summary>
    /// Each of the eight bits has its own flag, so every byte value is a valid combination.
    /// </summary>
    [Flags]
    public enum FieldDeviceStatusFlags : byte
    {
        [System.ComponentModel.Description("Field device malfunction")]
        FieldDeviceMalfunction              = 0x80,

        [System.ComponentModel.Description("Configuration changed")]
        ConfigurationChanged                = 0x40,

        [System.ComponentModel.Description("Cold start")]
        ColdStart                           = 0x20,

        [System.ComponentModel.Description("More status available")]
        MoreStatusAvailable                 = 0x10,

        [System.ComponentModel.Description("Output current fixed")]
        PrimaryVariableAnalogOutputFixed    = 0x08,

        [System.ComponentModel.Description("Analog output saturated")]
        PrimaryVariableAnalogOutputSaturated= 0x04,

        [System.ComponentModel.Description("Variable (not primary) out of limits")]
        NonPrimaryVariableOutOfLimits       = 0x02,

        [System.ComponentModel.Description("Primary variable out of limits")]
        PrimaryVariableOutOfLimits          = 0x01,
    }

    public class FieldDeviceStatus : IFormattable
    {
        private FieldDeviceStatusFlags value;

        public FieldDeviceStatusFlags Value
        {
            get { return value; }
        }

        /// <summary>
        /// Leaves the value at 0, which formats as "OK".
        /// </summary>
        public FieldDeviceStatus()
        { }

        public FieldDeviceStatus(byte value)
        {
            this.value = (FieldDeviceStatusFlags)value;
        }

        public override string ToString()
        {
            // Zero has no flag set and would otherwise produce an empty string.
            if ((byte)value == 0)
                return "OK";

            // Becomes true once a description has been written, so the separator goes only between
            // entries.
            bool first = false;
            string separator = ", ";
            int mask = 0x80;

            StringBuilder buffer = new StringBuilder();

            // Visits 0x80, 0x40 and so on down to 0x01; for 0x41 the output is the
            // ConfigurationChanged text, then ", ", then the PrimaryVariableOutOfLimits text.
            for (int i = 0; i < 8; i++)
            {
                if (IsSet((FieldDeviceStatusFlags)(byte)mask))
                {
                    if (first)
                        buffer.Append(separator);

                    buffer.Append(ConvertersLib.Enum.GetDescription((FieldDeviceStatusFlags)(byte)mask, Resources.Resource.ResourceManager));

                    first = true;

                }

                mask = mask >> 1;
            }

            return buffer.ToString();
        }

        private bool IsSet(FieldDeviceStatusFlags mask)
        {
            return ((byte)value & (byte)mask) == (byte)mask;
        }

        /// <summary>
        /// The codes "D", "X" and "L" are matched whole in either case. "D" and "X" format the raw
        /// byte with the caller's own format, so 0x41 gives "65" for "d" and "41" for "x", while
        /// "L" gives the description list.
        /// </summary>
        public string ToString(string format, IFormatProvider formatProvider)
        {
            // A null or empty format gives the description list, the same as "L".
            if (string.IsNullOrEmpty(format))
                return ToString();

            switch (format.ToUpper())
            {
                case "D":
                case "X":
                    return ((byte)value).ToString(format);
                case "L":
                    return ToString();
                default:
                    return string.Format(formatProvider, "{0:" + format + "}", this);
            }
        }
    }
}
