/*
 * Reads the command 142 reply into the device, using the same four-byte layout that command 141
 * sends: two aifb bytes, then filtration, then alarm flags.
 */
using HartUniversalCommandsLib;

namespace MpcCommandsLib
{
	public class Command142 : HartCommandWrapper<MpcDevice>
	{
		public Command142(MpcDevice device) :
			base((byte)142, device, StringRes.Command142Description)
		{

		}

		public override bool SetData(byte[] data)
		{
			if (data.Length >= 4)
			{
				device.aifb_Byte0 = data[0];
				device.aifb_Byte1 = data[1];
				device.Filtration = data[2];
				device.AlarmConfiguration = (AlarmConfigFlags)data[3];
				return true;
			}

			return false;
		}
	}
}
