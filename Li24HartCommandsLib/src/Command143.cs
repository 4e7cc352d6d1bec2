/*
 * Unpacks a command 143 reply into the device's external CJC, per-channel bias and wire resistance
 * compensation settings. Each group starts with a unit byte at offset 0, 5 or 14. Its floats
 * follow at offsets 1, 6, 10, 15 and 19.
 */
using HartUniversalCommandsLib;
using ConvertersLib;
using Converters = ConvertersLib.Converters;
using UnitsCodes = HartUniversalCommandsLib.UnitsCodes;
using CommandSpecificStatus = HartFrameLib.CommandSpecificStatus;

namespace Li24HartCommandsLib
{
	public class Command143 : HartCommandWrapper<Li24HartDevice>
	{
		public Command143(Li24HartDevice device)
			: base(143, device, StringRes.Command143Description)
		{ }

		#region Command Specific Implementation

		public override bool SetData(byte[] data)
		{
			// Three unit bytes plus five 4-byte floats make 23 bytes, and shorter replies return
			// false.
			if (data.Length < 23)
				return false;

			device.ExternalCJCUnit = (UnitsCodes)data[0];
			device.ExternalCJCValue = Converters.GetFloat(data, 1);
			device.BiasUnit = (UnitsCodes)data[5];
			device.BiasChan0 = Converters.GetFloat(data, 6);
			device.BiasChan1 = Converters.GetFloat(data, 10);
			device.WireResCompUnit = (UnitsCodes)data[14];
			device.WireResComp0 = Converters.GetFloat(data, 15);
			device.WireResComp1 = Converters.GetFloat(data, 19);
			return true;
		}

		#endregion
	}
}
