/*
 * Sends command 138 with a one-byte payload that selects which trim to undo.
 */
using HartUniversalCommandsLib;



namespace MpcCommandsLib
{
	#region Command 138

		
	public class Command138 : HartCommand
	{
		private UndoType undoType;

		public Command138(MpcDevice device, UndoType undoType) :
			base((byte)138, device, StringRes.Command138Description)
		{
			this.undoType = undoType;
		}

		public override byte[] GetData()
		{
			byte[] data = new byte[1];
			data[0] = (byte)this.undoType;
			return data;
		}
	}

	#endregion Command 138

	/// <summary>
	/// Values follow declaration order from 0: zero trim is 0, sensor trim 1 and analog output trim
	/// 2. The byte is sent as is.
	/// </summary>
	public enum UndoType:byte
	{
		UndoZeroTrim,
		UndoSensorTrim,
		UndoAnalogOutputTrim
	}
}
