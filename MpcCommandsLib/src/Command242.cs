/*
 * Writes the start point with command 242 as a four-byte float at offset 0. The float echoed in
 * the reply is stored in the device's StartPointRad.
 */
using HartUniversalCommandsLib;



namespace MpcCommandsLib
{
	public class Command242 : HartCommandWrapper<MpcDevice>
	{
		private float startPointRad;

		public Command242(MpcDevice device, float startPointRad) :
			base((byte)242, device, StringRes.Command242Description)
		{
			this.startPointRad = startPointRad;
		}

		public override byte[] GetData()
		{
			byte[] data = new byte[4];
			ConvertersLib.Converters.SetFloat(this.startPointRad, data, 0);
			return data;
		}

		public override bool SetData(byte[] data)
		{
			// A reply shorter than four bytes leaves StartPointRad unchanged and returns false.
			if (data.Length >= 4)
			{
				device.StartPointRad = ConvertersLib.Converters.GetFloat(data, 0);
				return true;
			}

			return false;
		}

	}
}
