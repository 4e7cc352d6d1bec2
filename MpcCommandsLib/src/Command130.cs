/*
 * Builds the command 130 request, which sets an upper trim point for one channel in a given unit.
 * It also registers descriptions for the command-specific status codes 11, 12 and 14.
 */
using HartFrameLib;
using HartUniversalCommandsLib;

namespace MpcCommandsLib
{
	#region Command 130

	public class Command130 : HartCommand
	{
		/// <summary>
		/// These request values are fixed at construction and only read by GetData.
		/// </summary>
		private byte chan;
		private UnitsCodes unit;
		private float upperTrimPoint;

		public Command130(MpcDevice device, byte chan, UnitsCodes unit, float upperTrimPoint) : 
			base((byte)130, device, StringRes.Command130Description)
		{
			this.chan = chan;
			this.unit = unit;
			this.upperTrimPoint = upperTrimPoint;
		}

		/// <summary>
		/// The six-byte payload is: byte 0 the channel, byte 1 the unit code, and bytes 2–5 the
		/// float written by SetFloat.
		/// </summary>
		public override byte[] GetData()
		{
			byte[] data = new byte[6];

			data[0] = this.chan;
			data[1] = (byte)this.unit;
			ConvertersLib.Converters.SetFloat(this.upperTrimPoint, data, 2);

			return data;
		}

		/// <summary>
		/// The reply's content is not stored on the device; only a length of at least six bytes
		/// decides success.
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

		public override void InjectStatusDescription(HartFrameLib.CommandSpecificStatus status)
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

	#endregion Command 130
}
