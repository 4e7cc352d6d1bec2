/*
 * Writes command 141, sending four bytes: the two aifb bytes already held by the device, then the
 * new filtration byte and the alarm flags. It copies the four bytes of the reply back into the
 * device.
 */
using HartUniversalCommandsLib;

namespace MpcCommandsLib
{
	public class Command141 : HartCommandWrapper<MpcDevice>
	{
		private AlarmConfigFlags alarms;
		private byte filtration;

		public Command141(MpcDevice device, AlarmConfigFlags alarms, byte filtration) :
			base((byte)141, device, StringRes.Command141Description)
		{
			this.alarms = alarms;
			this.filtration = filtration;
		}

		/// <summary>
		/// The aifb bytes are taken from the device, so they hold whatever the last 141 or 142
		/// reply stored, or zero if none has arrived yet.
		/// </summary>
		public override byte[] GetData()
		{
			byte[] data = new byte[4];
			data[0] = device.aifb_Byte0;
			data[1] = device.aifb_Byte1;
			data[2] = filtration;
			data[3] = (byte)alarms;
			return data;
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
