/*
 * Builds the command 131 request, which sets a lower trim point for one channel in a given unit.
 * It uses the same six-byte layout as command 130, and reuses command 130's description strings
 * for status codes 11, 12 and 14.
 */
using HartFrameLib;
using HartUniversalCommandsLib;
using CommonsLib;

namespace MpcCommandsLib
{
	#region Command 131

	public class Command131 : HartCommand
	{
		private byte chan;
		private UnitsCodes unit;
		private float lowerTrimPoint;

		public Command131(MpcDevice device, byte chan, UnitsCodes unit, float lowerTrimPoint) :
			base((byte)131, device, StringRes.Command131Description)
		{
			this.chan = chan;
			this.unit = unit;
			this.lowerTrimPoint = lowerTrimPoint;
		}

		public override byte[] GetData()
		{
			// Byte 0 is the channel, byte 1 the unit code, and bytes 2–5 the lower trim point as a
			// float.
			byte[] data = new byte[6];

			data[0] = this.chan;
			data[1] = (byte)this.unit;
			ConvertersLib.Converters.SetFloat(this.lowerTrimPoint, data, 2);

			return data;
		}

		/// <summary>
		/// Nothing from the reply is kept; the result depends only on whether at least six bytes
		/// arrived.
		/// </summary>
		public override bool SetData(byte[] data)
		{
			if (data.Length >= 6)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		public override void InjectStatusDescription(CommandSpecificStatus status)
		{
			status.AddDescription(
				(byte)11,
				StringRes.Command130Status11Description);

			status.AddDescription(
				(byte)12,
				StringRes.Command130Status12Description);

			status.AddDescription(
				(byte)14,
				StringRes.Command130Status14Description);
		}
	}

	#endregion Command 131
}
