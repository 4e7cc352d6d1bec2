/*
 * Reads the product code from command 231 as the first 16 reply bytes decoded as ASCII; any
 * padding bytes stay in the string. A shorter reply leaves the code unchanged and returns false.
 */
using System.Text;
using HartUniversalCommandsLib;

namespace MpcCommandsLib
{
	public class Command231 : HartCommandWrapper<MpcDevice>
	{
		public Command231(MpcDevice device) :
			base((byte)231, device, StringRes.Command231Description)
		{

		}

		public override bool SetData(byte[] data)
		{
			if (data.Length >= 16)
			{
				device.ProductCode = Encoding.ASCII.GetString(data, 0, 16);
				return true;
			}

			return false;
		}

	}
}
