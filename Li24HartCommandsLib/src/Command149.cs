/*
 * Reads or writes one entry of the device's LinTable with command 149, using the same frame layout
 * that command 148 uses for OutTable. Sub-command 1 reads and 3 writes, and only a write carries
 * the x and y floats at offsets 2 and 6. Every accepted reply updates LinTableInfo from bytes 10
 * to 13 and LinTableStatus from byte 14.
 */
using System;
using ConvertersLib;
using CommonsLib;
using HartFrameLib;
using HartUniversalCommandsLib;
using Converters = ConvertersLib.Converters;

namespace Li24HartCommandsLib
{
    public class Command149 : HartCommandWrapper<Li24HartDevice>
	{
		public Command149(Li24HartDevice device, byte subCmd, byte entry, float x, float y)
			: base(149, device, StringRes.Command149Description)
		{
			this.subCmd = subCmd;
			this.entry = entry;
			this.x = x;
			this.y = y;
		}

		#region Command Specific implementation

		public override byte[] GetData()
		{
			var data = new byte[2+2*4];
			data[0] = subCmd;
			data[1] = (byte) (entry + 1);

			if (IsWriteSubCmd)
            {
				Converters.SetFloat(x, data, 2);
				Converters.SetFloat(y, data, 6);
			}

			return data;
		}

		public override bool SetData(byte[] data)
		{
			if (data.Length < 3 + 10 + 2)
				return false;

			if (IsReadSubCmd || IsWriteSubCmd)
			{
				// data[1] - 1 is computed as an int, so an echoed entry of 0 gives -1, which
				// matches no byte entry and throws.
				if (entry == data[1] - 1)
				{
					if (entry < device.LinTable.Length)
						device.LinTable[entry] = new Point(ConvertersLib.Converters.GetFloat(data, 2), Converters.GetFloat(data, 6));
				}
				else
				{
					throw new Exception(Resource.InvalidReplyEntryMismatch);
				}
			}

			device.LinTableInfo = new UserTableInfo(data, 10);
			device.LinTableStatus = (UserTableStatusFlags)data[14];
			return true;
		}


		public override void InjectStatusDescription(CommandSpecificStatus status)
		{
			status.AddDescription(11, StringRes.Command148StatusDescription);
		}

		bool IsReadSubCmd { get { return subCmd == 1; } }
		bool IsWriteSubCmd { get { return subCmd == 3; } }
		#endregion

		#region Data

		byte subCmd;
		byte entry;
		float x;
		float y;

		#endregion
	}
}
