/*
 * Builds the one-byte request data for command 138, which is the chosen UndoType value cast
 * straight to a byte.
 */
using HartUniversalCommandsLib;

namespace Li24HartCommandsLib
{
    public enum UndoType : byte
	{
		UNDO_CALIBRATION = 57,
		/// <summary>
		/// Takes the next value after 57, so it goes out as 58.
		/// </summary>
		UNDO_CHANGES
	}


	public class Command138 : HartCommand
	{
        public Command138(Li24HartDevice device, UndoType undoType)
			: base(138, device, StringRes.Command138Description)
		{
			this.undoType = undoType;
		}

		#region Command Specific implementation

		public override byte[] GetData()
		{
			var data = new byte[1];
			data[0] = (byte)undoType;
			return data;
		}

		#endregion

		#region Data

		UndoType undoType;

		#endregion

	}
}
