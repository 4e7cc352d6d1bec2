/*
 * Writes the sensor configuration with command 146: input range, sensor connection, CJC type,
 * sensor type and measure type, one byte each. GetData sends the constructor's values at offsets 0
 * to 4. SetData stores the reply's bytes at the same offsets on the device, so the device holds
 * whatever the reply confirms.
 */
using HartUniversalCommandsLib;
using ConvertersLib;

using CommandSpecificStatus = HartFrameLib.CommandSpecificStatus;


namespace Li24HartCommandsLib
{
	public class Command146 : HartCommandWrapper<Li24HartDevice>
	{
		public Command146(Li24HartDevice device, InputRanges inputRange, SensorConnections sensorConnection, 
			CJCTypes cjcType, SensorTypes sensorType, MeasureTypeCodes measureType) :
			base(146, device, StringRes.Command146Description)
		{
			this.inputRange =  inputRange;
			this.sensorConnection = sensorConnection;
			this.cjcType = cjcType;
			this.sensorType = sensorType;
			this.measureType = measureType;
		}

		#region Command Specific implementation

		public override byte[] GetData()
		{
		    // Each enum is cast straight to a byte, so _400_Ohm goes out as 0x80 and
		    // AverageIfBothValid as 0xC1.
		    var data = new byte[5];
			data[0] = (byte) inputRange;
			data[1] = (byte) sensorConnection;
			data[2] = (byte) cjcType;
			data[3] = (byte) sensorType;
			data[4] = (byte) measureType;
			return data;
		}

		public override bool SetData(byte[] data)
		{
			if (data.Length < 5)
				return false;

			device.InputRange = (InputRanges)data[0];
			device.SensorConnection = (SensorConnections)data[1];
			device.CJCType = (CJCTypes)data[2];
			device.SensorType = (SensorTypes)data[3];
			device.MeasureType = (MeasureTypeCodes)data[4];
			return true;
		}


		/// <summary>
		/// Attaches texts to command-specific status codes 9 to 12 of this command.
		/// </summary>
		public override void InjectStatusDescription(CommandSpecificStatus status)
		{
			status.AddDescription(9, StringRes.Command146Status9Description);
			status.AddDescription(10, StringRes.Command146Status10Description);
			status.AddDescription(11, StringRes.Command146Status11Description);
			status.AddDescription(12, StringRes.Command146Status12Description);
		}

		#endregion

		#region Data

		InputRanges inputRange;
		SensorConnections sensorConnection;
		CJCTypes cjcType;
		SensorTypes sensorType;
		MeasureTypeCodes measureType;

		#endregion
	}
}
