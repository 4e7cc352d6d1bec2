/*
 * Unpacks a command 139 reply of at least seven bytes into the device's mode, alarm mask and
 * custom alarm current.
 */
using HartUniversalCommandsLib;
using ConvertersLib;
using Converters = ConvertersLib.Converters;

namespace Li24HartCommandsLib
{
    public class Command139 : HartCommandWrapper<Li24HartDevice>
	{
		public Command139(Li24HartDevice device)
			: base(139, device, StringRes.Command139Description)
		{ }

		#region Command Specific Implementation

		public override bool SetData(byte[] data)
		{
			if (data.Length < 1 + 2 + 4)
				return false;
			device.IMode = (IMode)data[0];
			// Byte 1 is the high byte, so bytes 0x01, 0x00 give 0x0100, SENSOR_FAILURE.
			device.AlarmMask = (SSModFlags)((data[1] << 8) +data[2]);
			device.CustomAlarmCurrent = Converters.GetFloat(data, 3);
			return true;
		}
		 
		#endregion
	}
}
