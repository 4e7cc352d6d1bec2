/*
 * Decodes the working pressure and temperature limits from command 237, each limit with its unit,
 * into the device. The reply layout depends on the device type code read at construction. Code
 * 0x7B selects a 20-byte layout with four unit-and-float pairs. Any other code selects a 15-byte
 * layout that has no minimum pressure. SetData forwards to whichever handler was chosen then.
 */
using HartUniversalCommandsLib;



namespace MpcCommandsLib
{
	#region Command 237

	public class Command237:HartCommandWrapper<MpcDevice>
	{
		#region Типизированный делегат вызова обработчика данных

		private delegate bool SetDataDelegate(byte[] data);

		#endregion Типизированный делегат вызова обработчика данных

		/// <summary>
		/// This delegate is fixed in the constructor, so a later change to the device type code
		/// does not switch the layout.
		/// </summary>
		private SetDataDelegate setData;

		public Command237(MpcDevice device) : base((byte)237, device, StringRes.Command237Description)
		{
			//Инициализация делегата, обрабатывающего ответ в зависимости от
			//типа устройства.
			if (device.ManufacturerDeviceTypeCode == 0x7B)
			{
				this.setData = Mpc5SetData;
			}
			else
			{
				this.setData = Mpc1SetData;
			}
		}

		public override bool SetData(byte[] data)
		{
			return setData(data);
		}

		/// <summary>
		/// Offsets step by five bytes, one unit byte and one float for each pair. The order is max
		/// pressure at 0, min pressure at 5, min temperature at 10 and max temperature at 15, so 20
		/// bytes are needed.
		/// </summary>
		public bool Mpc5SetData(byte[] data)
		{
			if (data.Length >= 20)
			{
				device.MaxWorkPressureUnit = (UnitsCodes)data[0];
				device.MaxWorkPressure = ConvertersLib.Converters.GetFloat(data, 1);

				device.MinWorkPressureUnit = (UnitsCodes)data[5];
				device.MinWorkPressure = ConvertersLib.Converters.GetFloat(data, 6);

				device.MinWorkTemperatureUnit = (UnitsCodes)data[10];
				device.MinWorkTemperature = ConvertersLib.Converters.GetFloat(data, 11);

				device.MaxWorkTemperatureUnit = (UnitsCodes)data[15];
				device.MaxWorkTemperature = ConvertersLib.Converters.GetFloat(data, 16);

				return true;
			}

			return false;
		}

		public bool Mpc1SetData(byte[] data)
		{
			if (data.Length >= 15)
			{
				device.MaxWorkPressureUnit = (UnitsCodes)data[0];
				device.MaxWorkPressure = ConvertersLib.Converters.GetFloat(data, 1);

				// This layout carries no minimum pressure, so it is set to unit code 0 and NaN.
				// This replaces the device's default of negative infinity.
				device.MinWorkPressureUnit = (UnitsCodes)0;
				device.MinWorkPressure = float.NaN;

				// In this layout the maximum temperature comes before the minimum, the reverse of
				// the order used by Mpc5SetData.
				device.MaxWorkTemperatureUnit = (UnitsCodes)data[5];
				device.MaxWorkTemperature = ConvertersLib.Converters.GetFloat(data, 6);

				device.MinWorkTemperatureUnit = (UnitsCodes)data[10];
				device.MinWorkTemperature = ConvertersLib.Converters.GetFloat(data, 11);

				return true;
			}

			return false;
		}
	}

	#endregion Command 237
}
