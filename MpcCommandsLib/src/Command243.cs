/*
 * Reads the start point with command 243: the first four reply bytes become StartPointRad, or the
 * method returns false with nothing changed.
 */
using HartUniversalCommandsLib;

namespace MpcCommandsLib
{
	public class Command243 : HartCommandWrapper<MpcDevice>
	{
		public Command243(MpcDevice device) :
			base((byte)243, device, StringRes.Command243Description)
		{

		}

		public override bool SetData(byte[] data)
		{
			if (data.Length >= 4)
			{
				device.StartPointRad = ConvertersLib.Converters.GetFloat(data, 0);
				return true;
			}

			return false;
		}

	}
}
