/*
 * Writes the long tag with command 240 as exactly 24 ASCII bytes, and stores the 24 bytes echoed
 * in the reply as the device's long tag.
 */
using HartFrameLib;
using HartUniversalCommandsLib;
using System.Text;

namespace MpcCommandsLib
{
	#region Command 240

	public class Command240 : HartCommandWrapper<MpcDevice>
	{
		private string longTag;

		public Command240(MpcDevice device, string longTag) :
			base((byte)240, device, StringRes.Command240Description)
		{
			this.longTag = longTag;
		}

		public override byte[] GetData()
		{
			return Encoding.ASCII.GetBytes(SetStringLength(longTag, 24));
		}

		/// <summary>
		/// Truncates or pads the text with spaces to the given length. For example, "PT-1" with
		/// length 24 becomes "PT-1" followed by 20 spaces, and a 30-character tag keeps only its
		/// first 24 characters.
		/// </summary>
		private string SetStringLength(string text, int length)
		{
			if (text.Length > length)
			{
				return text.Substring(0, length);
			}
			else if (text.Length < length)
			{
				return text + new string(' ', length - text.Length);
			}

			return text;
		}

		public override bool SetData(byte[] data)
		{
			if (data.Length >= 24)
			{
				// The padding is kept here, unlike in command 241, which cuts the tag at the first
				// zero byte.
				device.LongTag = Encoding.ASCII.GetString(data, 0, 24);
				return true;
			}
			else
			{
				return false;
			}


		}
	}

	#endregion Command 240
}
