/*
 * Writes the current-output mode, alarm mask and custom alarm current with command 140. GetData
 * packs the constructor's values into seven bytes. SetData unpacks a reply in the same layout into
 * the device, so the device reflects what the reply reports rather than what was sent.
 */
using HartUniversalCommandsLib;
using ConvertersLib;
using Converters = ConvertersLib.Converters;

namespace Li24HartCommandsLib
{
	public class Command140 : HartCommandWrapper<Li24HartDevice>
	{
		public Command140(Li24HartDevice device, IMode iMode, SSModFlags alarmMask, float customAlarmCurrent)
			: base(140, device, StringRes.Command140Description)
		{
			this.iMode = iMode;
			this.customAlarmCurrent = customAlarmCurrent;
			this.alarmMask = alarmMask;
			this.lowCurrent = device.LowCurrentLimit;
			this.highCurrent = device.HighCurrentLimit;
		}

        public Command140(Li24HartDevice device, IMode iMode, SSModFlags alarmMask, float customAlarmCurrent, float lowCurrent, float highCurrent)
			: base(140, device, StringRes.Command140Description)
		{
			this.iMode = iMode;
			this.customAlarmCurrent = customAlarmCurrent;
			this.alarmMask = alarmMask;
			this.lowCurrent = lowCurrent;
			this.highCurrent = highCurrent;
		}

		#region Command Specific implementation

		public override byte[] GetData()
		{
		    var data = new byte[1+2+4];
			data[0] = (byte) iMode;
			// The mask goes out high byte first, so ANALOG_OUTPUT_SATURATED | SENSOR_FAILURE
			// (0x2100) gives 0x21, 0x00.
			data[1] = (byte)(((ushort)alarmMask)>>8);
			data[2] = (byte)(((ushort)alarmMask)&0xFF);
			// Bytes 3 to 6 hold the float in whatever byte order Converters.SetFloat uses, and
			// SetData reads it back with GetFloat at the same offset.
			Converters.SetFloat(customAlarmCurrent, data, 3);

			return data;
		}

		public override bool SetData(byte[] data)
		{
			if (data.Length < 1 + 2 + 4)
				return false;
			device.IMode = (IMode)data[0];
			device.AlarmMask = (SSModFlags)((data[1] << 8) +data[2]);
			device.CustomAlarmCurrent = Converters.GetFloat(data, 3);
			return true;
		}

		#endregion

		#region Data

		IMode iMode;
		SSModFlags alarmMask;
		float customAlarmCurrent;
		float lowCurrent;
		float highCurrent;
		#endregion
	}
}
