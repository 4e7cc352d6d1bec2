/*
 * Writes the external CJC value, the two bias values and the two wire resistance compensation
 * values with command 144. GetData packs them into 23 bytes, with a unit byte before each group.
 * SetData reads a reply in the same layout back into the device. InjectStatusDescription attaches
 * texts to this command's status codes 9 to 11.
 */
using HartUniversalCommandsLib;
using ConvertersLib;
using Converters = ConvertersLib.Converters;

using CommandSpecificStatus = HartFrameLib.CommandSpecificStatus;
using UnitsCodes = HartUniversalCommandsLib.UnitsCodes;

namespace Li24HartCommandsLib
{
	public class Command144 : HartCommandWrapper<Li24HartDevice>
	{
		public Command144(Li24HartDevice device, UnitsCodes externalCjcUnit, float externalCjcValue, UnitsCodes biasUnit, 
			float bias0, float bias1, float wire0, float wire1) :
			base(144, device, StringRes.Command144Description)
		{
			this.externalCjcUnit = externalCjcUnit;
			this.externalCjcValue = externalCjcValue;
			this.biasUnit = biasUnit;
			this.bias0 = bias0;
			this.bias1 = bias1;
			this.wire0 = wire0;
			this.wire1 = wire1;
		}


		#region Command Specific implementation

		public override byte[] GetData()
		{
            // 1+4+1+4+4 + 1+4+4 = 23 bytes, the same length SetData requires.
            var data = new byte[1+4+1+4+4 + 1+4+4];
			data[0] = (byte)externalCjcUnit;
			Converters.SetFloat(externalCjcValue, data, 1);
			data[5] = (byte)biasUnit;
			Converters.SetFloat(bias0, data, 6);
			Converters.SetFloat(bias1, data, 10);
			// The wire compensation unit is always sent as Ohm, whatever the device property
			// holds. The property takes its unit from data[14] of the reply.
			data[14] = (byte)UnitsCodes.Ohm;
			Converters.SetFloat(wire0, data, 15);
			Converters.SetFloat(wire1, data, 19);
			return data;
		}

		public override bool SetData(byte[] data)
		{
			// A reply shorter than 23 bytes returns false and changes nothing on the device.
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


		public override void InjectStatusDescription(CommandSpecificStatus status)
		{
			status.AddDescription(9,StringRes.Command144Status9Description);
			status.AddDescription(10, StringRes.Command144Status10Description);
			status.AddDescription(11, StringRes.Command144Status11Description);
		}

		#endregion

		#region Data

		UnitsCodes externalCjcUnit;
		float externalCjcValue;
		UnitsCodes biasUnit;
		float bias0;
		float bias1;
		float wire0;
		float wire1;

		#endregion

	}
}
