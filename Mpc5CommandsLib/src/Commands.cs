/*
 * Handles device-specific commands 230, 142 and 141, plus the Revision value type they produce.
 * Each command passes its number and description to HartCommandWrapper. It overrides SetData to
 * decode response bytes into Mpc5Device fields, returning false and leaving the device untouched
 * when the response is too short. Command141 also overrides GetData to build its write request
 * from the device's current settings plus caller-supplied alarm flags. Unless Command142 has
 * filled those settings first, mode and middle bytes go out as their defaults.
 */
using HartUniversalCommandsLib;
using System;

namespace Mpc5CommandsLib
{

    #region Revisions

    /// <summary>
    /// Equality and ordering compare major first, then minor: 2.1 sorts after 1.9 because 2 &gt; 1,
    /// and 1.10 sorts after 1.9 because minor bytes compare numerically.
    /// </summary>
    public class Revision : IComparable<Revision>
    {
        private byte major;
        private byte minor;

        public Revision(byte major, byte minor)
        {
            this.major = major;
            this.minor = minor;
        }

        public Revision()
        {
            major = 0;
            minor = 0;
        }

        /// <summary>
        /// Splits on '.' and parses the first two parts as bytes, so "3.7" gives Revision(3, 7) and
        /// any later parts are ignored. A non-numeric part, or one outside 0..255, makes byte.Parse
        /// throw. The result does not depend on this instance's values.
        /// </summary>
        public Revision Parse(string value)
        {
            if (!value.Contains("."))
                throw new ArgumentException(StringRes.InvalidRevisionFormatExpectedFormatIsXXX);

            string[] values = value.Split('.');
            byte major = byte.Parse(values[0]);
            byte minor = byte.Parse(values[1]);
            return new Revision(major, minor);
        }

        public byte Major
        {
            get { return major; }
        }

        public byte Minor
        {
            get { return minor; }
        }

		/// <summary>
		/// Emits minor first, then major: Revision(1, 2) gives {2, 1}.
		/// </summary>
		internal byte[] GetBytes()
		{
			byte[] result = new byte[2];
			result[0] = minor;
			result[1] = major;
			return result;
		}

        /// <summary>
        /// No zero padding, so Revision(1, 5) prints "1.5".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}.{1}", major, minor);
        }

        public override bool Equals(object obj)
        {
            if (obj is Revision)
            {
                Revision rev = obj as Revision;
                return (this.major == rev.major && this.minor == rev.minor);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return major ^ minor;
        }

        public int CompareTo(Revision other)
        {
            if (this.major == other.major)
                return this.minor.CompareTo(other.minor);
            else
                return this.major.CompareTo(other.major);
        }
    }

    #endregion

    #region 230.

    public class Command230 : HartCommandWrapper<Mpc5Device>
    {
        public Command230(Mpc5Device device) : base(230, device, StringRes.Command230Description)
        { }

        /// <summary>
        /// Response holds six byte pairs, major then minor: 0-1 CPU hardware, 2-3 CPU software, 4-5
        /// master software, 6-7 slave software, 8-9 ADC hardware, 10-11 HART software. Bytes past
        /// 12 are ignored.
        /// </summary>
        public override bool SetData(byte[] data)
        {
            if (data.Length >= 12)
            {
                device.cpuHardwareRevision = new Revision(data[0], data[1]);
                device.cpuSoftwareRevision = new Revision(data[2], data[3]);
                device.masterSoftwareRevision = new Revision(data[4], data[5]);
                device.slaveSoftwareRevision = new Revision(data[6], data[7]);
                device.adcHardwareRevision = new Revision(data[8], data[9]);
                device.hartSoftwareRevision = new Revision(data[10], data[11]);

                return true;
            }
            return false;
        }
    }

    #endregion //230.

    #region 142.

    public class Command142 : HartCommandWrapper<Mpc5Device>
    {
        public Command142(Mpc5Device device) : base(142, device, StringRes.Command142Description)
        { }

		/// <summary>
		/// Byte 0 is the output mode, bytes 1-2 are kept raw, and byte 3 is the alarm mask. The
		/// casts do not validate, so a mode byte outside the enum is stored as is.
		/// </summary>
		public override bool SetData(byte[] data)
		{
			if (data.Length >= 4)
			{
				device.AIFBMode = (AIFBModeFlags)data[0];
				device.aifb_Byte1 = data[1];
				device.aifb_Byte2 = data[2];
				device.AlarmConfiguration = (AlarmConfigFlags)data[3];
				return true;
			}
			return false;
		}
    }

    #endregion //142.

    #region 141.

    public class Command141 : HartCommandWrapper<Mpc5Device>
    {
        private AlarmConfigFlags alarms;

        public Command141(Mpc5Device device, AlarmConfigFlags alarms) : base(141, device, StringRes.Command141Description)
        {
            this.alarms = alarms;
        }

        /// <summary>
        /// Uses the same 4-byte layout as the Command142 response, so values read earlier go back
        /// unchanged; only byte 3 takes the alarms passed to the constructor.
        /// </summary>
        public override byte[] GetData()
        {
            byte[] data = new byte[4];
            data[0] = (byte)device.AIFBMode;
            data[1] = device.aifb_Byte1;
            data[2] = device.aifb_Byte2;
            data[3] = (byte)alarms;
            return data;
        }

		/// <summary>
		/// The reply uses the same 4-byte layout and is stored as in Command142, so the device
		/// model reflects what the device returned.
		/// </summary>
		public override bool SetData(byte[] data)
		{
			if (data.Length >= 4)
			{
				device.AIFBMode = (AIFBModeFlags)data[0];
				device.aifb_Byte1 = data[1];
				device.aifb_Byte2 = data[2];
				device.AlarmConfiguration = (AlarmConfigFlags)data[3];
				return true;
			}
			return false;
		}
    }

    #endregion //141.
}
