/*
 * Unpacks a command 145 reply into the device's input range, sensor connection, CJC type, sensor
 * type and measure type, one byte each at offsets 0 to 4. A reply of fewer than five bytes returns
 * false.
 */
using HartUniversalCommandsLib;
using ConvertersLib;

namespace Li24HartCommandsLib
{
	public class Command145 : HartCommandWrapper<Li24HartDevice>
	{
		public Command145(Li24HartDevice device)
			: base(145, device, StringRes.Command145Description)
		{
		}

		#region Command Specific implementation

		public override bool SetData(byte[] data)
		{
			if (data.Length < 5)
				return false;

			device.InputRange = (InputRanges) data[0];
			device.SensorConnection = (SensorConnections) data[1];
			device.CJCType = (CJCTypes) data[2];
			device.SensorType = (SensorTypes) data[3];
			device.MeasureType = (MeasureTypeCodes) data[4];

			return true;
		}

		#endregion
	}
}
