/*
 * Reads the long tag with command 241 from the first 24 reply bytes decoded as ASCII, cutting it
 * at the first zero byte.
 */
using System;
using System.Text;
using HartUniversalCommandsLib;

namespace MpcCommandsLib
{
	public class Command241 : HartCommandWrapper<MpcDevice>
	{
		public Command241(MpcDevice device) :
			base((byte)241, device, StringRes.Command241Description)
		{

		}

		public override bool SetData(byte[] data)
		{
			if (data.Length >= 24)
			{
				string longTag = Encoding.ASCII.GetString(data, 0, 24);
				device.LongTag = TrimRubbish(longTag);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Keeps only the text before the first zero character, so "TAG" followed by 21 zero bytes
		/// becomes "TAG". With no zero byte, the whole string is kept, including any trailing
		/// spaces.
		/// </summary>
		private static string TrimRubbish(string text)
		{
			return text.Split('\x00')[0];
		}
	}
}
