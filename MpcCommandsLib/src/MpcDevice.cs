/*
 * Holds the MPC-specific values that the command classes decode from replies, and wraps a
 * HartUniversalDevice. The setters are internal, so code in this assembly, such as the commands'
 * SetData methods, updates them, while IMPCDevice exposes them read-only. Conversions let an
 * MpcDevice be passed where a HartUniversalDevice is expected, and wrap a universal device in a
 * new MpcDevice. Each explicit conversion creates a fresh wrapper, so values stored on one wrapper
 * are not seen on another.
 */
using CommandTransactionLib;
using HartFrameLib;
using HartUniversalCommandsLib;
using System.ComponentModel;

namespace MpcCommandsLib
{
	public class MpcDevice : HartUniversalDeviceWrapper, IDevice, IMPCDevice
	{
		/// <summary>
		/// Kept so that the implicit conversion returns the same universal device object that was
		/// passed to the constructor.
		/// </summary>
		private HartUniversalDevice universalDevice;

		#region Данные устройства

		/// <summary>
		/// These are raw bytes 0 and 1 of the command 141 and 142 payload, kept so that command 141
		/// can send them back unchanged. Both are zero until a 141 or 142 reply arrives.
		/// </summary>
		internal byte aifb_Byte0;
		internal byte aifb_Byte1;

		/// <summary>
		/// Reads 0xFF until a command 141 or 142 reply sets it.
		/// </summary>
		private byte filtration = 0xFF;

		private string productCode = string.Empty;

		/// <summary>
		/// The limits start unbounded, with positive infinity as maximum and negative infinity as
		/// minimum in kPa and Celsius, until a command 237 reply replaces them.
		/// </summary>
		private UnitsCodes maxWorkPressureUnit = UnitsCodes.kPA;
		private float maxWorkPressure = float.PositiveInfinity;
		private UnitsCodes minWorkPressureUnit = UnitsCodes.kPA;
		private float minWorkPressure =  float.NegativeInfinity;

		private UnitsCodes maxWorkTemperatureUnit = UnitsCodes.Celsius;
		private float maxWorkTemperature = float.PositiveInfinity;
		private UnitsCodes minWorkTemperatureUnit = UnitsCodes.Celsius;
		private float minWorkTemperature = float.NegativeInfinity;

		#endregion Данные устройства

		public MpcDevice(HartUniversalDevice device) : 
			base(device)
		{
			this.universalDevice = device;
		}

		/// <summary>
		/// A null MpcDevice converts to null instead of throwing.
		/// </summary>
		public static implicit operator HartUniversalDevice(MpcDevice mpc)
		{
			// Casting to object bypasses any user-defined equality operator, so this is a plain
			// reference test.
			if ((object)mpc != null)
			{
				return mpc.universalDevice;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Each call allocates a new wrapper whose MPC values are the defaults, not those stored on
		/// another wrapper. Null converts to null.
		/// </summary>
		public static explicit operator MpcDevice(HartUniversalDevice universal)
		{
			if ((object)universal != null)
			{
				return new MpcDevice(universal);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Together with the five properties below, this is set only by command 129. The units come
		/// from reply bytes 0 and 9.
		/// </summary>
		public UnitsCodes SensorTrimPointsUnit
		{
			get;
			internal set;
		}

		public float SensorLowerTrimPoint
		{
			get;
			internal set;
		}

		public float SensorUpperTrimPoint
		{
			get;
			internal set;
		}

		public UnitsCodes CurrentTrimPointsUnit
		{
			get;
			internal set;
		}

		public float CurrentLowerTrimPoint
		{
			get;
			internal set;
		}

		public float CurrentUpperTrimPoint
		{
			get;
			internal set;
		}

		/// <summary>
		/// Set from byte 3 of a command 141 or 142 reply. The byte is cast as is, so combined bits
		/// and the unnamed 0x20 bit are kept.
		/// </summary>
		public AlarmConfigFlags AlarmConfiguration
		{
			get;
			internal set;
		}

		public byte Filtration
		{
			get
			{
				return filtration;
			}

			internal set
			{
				filtration = value;
			}
		}

		public string ProductCode
		{
			get
			{
				return productCode;
			}
			internal set
			{			
				productCode = value;
			}
		}

		public UnitsCodes MaxWorkPressureUnit
		{
			get
			{
				return maxWorkPressureUnit;
			}

			internal set
			{
				maxWorkPressureUnit = value;
			}
		}

		public float MaxWorkPressure
		{
			get
			{
				return maxWorkPressure;
			}

			internal set
			{
				maxWorkPressure = value;
			}
		}

		public UnitsCodes MinWorkPressureUnit
		{
			get
			{
				return minWorkPressureUnit;
			}

			internal set
			{
				minWorkPressureUnit = value;
			}
		}

		/// <summary>
		/// Becomes NaN after a command 237 reply from a device whose type code is not 0x7B.
		/// </summary>
		public float MinWorkPressure
		{
			get
			{
				return minWorkPressure;
			}

			internal set
			{
				minWorkPressure = value;
			}
		}

		public UnitsCodes MaxWorkTemperatureUnit
		{
			get
			{
				return maxWorkTemperatureUnit;
			}

			internal set
			{
				maxWorkTemperatureUnit = value;
			}
		}

		public float MaxWorkTemperature
		{
			get
			{
				return maxWorkTemperature;
			}

			internal set
			{
				maxWorkTemperature = value;
			}
		}

		public UnitsCodes MinWorkTemperatureUnit
		{
			get
			{
				return minWorkTemperatureUnit;
			}

			internal set
			{
				minWorkTemperatureUnit = value;
			}
		}

		public float MinWorkTemperature
		{
			get
			{
				return minWorkTemperature;
			}

			internal set
			{
				minWorkTemperature = value;
			}
		}


		/// <summary>
		/// Null until command 240 or 241 sets it. Command 240 keeps any padding, while command 241
		/// cuts the tag at the first zero byte.
		/// </summary>
		public string LongTag
		{
			get; internal set;
		}
		/// <summary>
		/// Zero until a command 242 or 243 reply sets it.
		/// </summary>
		public float StartPointRad
		{
			get; internal set;
		}
	}

	/// <summary>
	/// A read-only view of the values that MpcDevice fills in from command replies.
	/// </summary>
	public interface IMPCDevice
	{
		UnitsCodes SensorTrimPointsUnit
		{
			get;
		}

		float SensorLowerTrimPoint
		{
			get;
		}

		float SensorUpperTrimPoint
		{
			get;
		}

		UnitsCodes CurrentTrimPointsUnit
		{
			get;
		}

		float CurrentLowerTrimPoint
		{
			get;
		}

		float CurrentUpperTrimPoint
		{
			get;
		}

		AlarmConfigFlags AlarmConfiguration
		{
			get;
		}

		byte Filtration
		{
			get;
		}

		string ProductCode
		{
			get;
		}

		UnitsCodes MaxWorkPressureUnit
		{
			get;
		}

		float MaxWorkPressure
		{
			get;
		}

		UnitsCodes MinWorkPressureUnit
		{
			get;
		}

		float MinWorkPressure
		{
			get;
		}

		UnitsCodes MaxWorkTemperatureUnit
		{
			get;
		}

		float MaxWorkTemperature
		{
			get;
		}

		UnitsCodes MinWorkTemperatureUnit
		{
			get;
		}

		float MinWorkTemperature
		{
			get;
		}

		string LongTag
		{
			get;
		}

		float StartPointRad
		{
			get;
		}
	}

	/// <summary>
	/// The bit values of the byte at offset 3 in commands 141 and 142. Bit 0x20 has no name here.
	/// </summary>
	public enum AlarmConfigFlags
	{
		[Description("Namur mode")]
		NAMUR_MODE = 0x80,

		[Description("Low")]
		ALARM_CURRENT_LOW = 0x40,

		[Description("HART modem error")]
		HART_MODEM_ERROR = 0x10,

		[Description("Oscillator error")]
		OSCILLATOR_ERROR = 0x08,

		[Description("EEPROM error")]
		EEPROM_ERROR = 0x04,

		[Description("ADC7794 error")]
		ADC7794_ERROR = 0x02,

		[Description("ADC7794 dyn error")]
		ADC7794_DYN_ERROR = 0x01
	}
}
