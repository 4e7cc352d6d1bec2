/*
 * Decodes the command 129 reply into the device's sensor and current trim points. Each group in
 * the reply is a unit byte followed by two four-byte floats.
 */
using HartUniversalCommandsLib;


namespace MpcCommandsLib
{
	#region Command 129

	public class Command129 : HartCommandWrapper<MpcDevice>
	{
		public Command129(MpcDevice device) :
			base((byte)129, device, StringRes.Command129Description)
		{

		}

		public override bool SetData(byte[] data)
		{
			// Eighteen bytes are needed: the sensor unit and floats in bytes 0–8, then the current
			// unit and floats in bytes 9–17. A shorter reply changes nothing on the device and
			// returns false.
			if (data.Length >= 18)
			{
				device.SensorTrimPointsUnit = (UnitsCodes)data[0];
				device.SensorLowerTrimPoint = ConvertersLib.Converters.GetFloat(data, 1);
				device.SensorUpperTrimPoint = ConvertersLib.Converters.GetFloat(data, 5);
				device.CurrentTrimPointsUnit = (UnitsCodes)data[9];
				device.CurrentLowerTrimPoint = ConvertersLib.Converters.GetFloat(data, 10);
				device.CurrentUpperTrimPoint = ConvertersLib.Converters.GetFloat(data, 14);
				return true;
			}

			return false;
		}
	}

	#endregion Command 129
}
