using System;
using System.Globalization;
using System.Text;
using HartFrameLib;

namespace HartUniversalDevicePlugin
{
    /// <summary>
    /// Short field device status: the format is a mask of one character per status bit, from the
    /// highest bit (field device malfunction) down; a set bit shows its character, a clear one '-'.
    /// </summary>
    public class FieldDeviceStatusShortFormatter : IFormatProvider, ICustomFormatter
    {
        public object GetFormat(Type formatType)
        {
            return formatType == typeof(ICustomFormatter) ? this : null;
        }

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            FieldDeviceStatus status = arg as FieldDeviceStatus;
            if (status == null)
                return FieldDeviceStatusLongFormatter.FormatOther(format, arg);

            StringBuilder buffer = new StringBuilder();
            for (int i = 0; i < format.Length && i < 8; i++)
                buffer.Append(((byte)status.Value & (0x80 >> i)) != 0 ? format[i] : '-');
            return buffer.ToString();
        }
    }

    /// <summary>
    /// Long field device status: one line per set status bit. The format is "prefix|suffix", written
    /// before and after each description (e.g. "- |\r\n").
    /// </summary>
    public class FieldDeviceStatusLongFormatter : IFormatProvider, ICustomFormatter
    {
        public object GetFormat(Type formatType)
        {
            return formatType == typeof(ICustomFormatter) ? this : null;
        }

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            FieldDeviceStatus status = arg as FieldDeviceStatus;
            if (status == null)
                return FormatOther(format, arg);

            string[] parts = format.Split(new char[] { '|' }, 2);
            string prefix = parts[0];
            string suffix = parts.Length > 1 ? parts[1] : string.Empty;

            if ((byte)status.Value == 0)
                return prefix + status.ToString() + suffix;

            StringBuilder buffer = new StringBuilder();
            for (int mask = 0x80; mask != 0; mask >>= 1)
            {
                FieldDeviceStatusFlags flag = (FieldDeviceStatusFlags)(byte)mask;
                if ((status.Value & flag) == flag)
                    buffer.Append(prefix).Append(ConvertersLib.Enum.GetDescription(flag)).Append(suffix);
            }
            return buffer.ToString();
        }

        internal static string FormatOther(string format, object arg)
        {
            IFormattable formattable = arg as IFormattable;
            if (formattable != null)
                return formattable.ToString(format, CultureInfo.CurrentCulture);
            return arg == null ? string.Empty : arg.ToString();
        }
    }
}
