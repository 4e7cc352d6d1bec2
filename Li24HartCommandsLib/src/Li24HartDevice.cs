/*
 * Defines the byte codes and flag sets that the Li24 command classes put on the wire, and the
 * device wrapper those commands read and fill. Li24HartDevice wraps a HartUniversalDevice. Its
 * status properties decode the TransmitterSpecificStatus bytes on each read. Its configuration
 * properties are plain state that only code in this assembly can set, as the commands' SetData
 * methods do after parsing a reply. Two 60-slot point tables, each with an info record, are filled
 * one entry at a time. Conversions to and from HartUniversalDevice let the wrapper stand in where
 * the universal device is expected.
 */
using System;
using CommandTransactionLib;
using CommonsLib;
using HartUniversalCommandsLib;
using UnitsCodes = HartUniversalCommandsLib.UnitsCodes;

namespace Li24HartCommandsLib
{
	#region Enums

	/// <summary>
	/// Several enums below give one code more than one name. Converting such a value back to a
	/// name, as Enum.ToString does, may return any of the names sharing it, so compare values
	/// rather than names. Aliases that carry a Description repeat their base member's text, so the
	/// shown text stays the same.
	/// </summary>
	public enum InputNames : byte
	{
		[System.ComponentModel.Description("Resistance")]
		Resistance,
		[System.ComponentModel.Description("Voltage")]
		Voltage,

		// Names the plug-ins use: the same codes under other names
		[System.ComponentModel.Description("Resistance")] Ohm = Resistance,
		[System.ComponentModel.Description("Resistance")] Diferencial = Resistance,
		[System.ComponentModel.Description("Voltage")] mA_V = Voltage
	}

	/// <summary>
	/// Codes come in groups: 0x00 to 0x08 for voltage and current ranges, 0x80 to 0x83 for
	/// resistance ranges, and 0xF0 and 0xF1 for the ranges starting at zero. Unassigned members
	/// count up from the one before, so _1_V is 1, _2200_Ohm is 0x81 and _zero_1V is 0xF1.
	/// </summary>
	public enum InputRanges : byte
	{
		[System.ComponentModel.Description("100 mV")]
		_100_mV,
		[System.ComponentModel.Description("1 V")]
		_1_V,
		[System.ComponentModel.Description("400 Ohm")]
		_400_Ohm = 0x80,
		[System.ComponentModel.Description("2200 Ohm")]
		_2200_Ohm,
		[System.ComponentModel.Description("0 - 100 mV")]
		_zero_100mV = 0xF0,
		[System.ComponentModel.Description("0 - 1 V")]
		_zero_1V,

		// Names the plug-ins use: the same codes under other names, then codes of their own
		[System.ComponentModel.Description("100 mV")] range_100mV = _100_mV,
		[System.ComponentModel.Description("100 mV")] _100mV = _100_mV,
		[System.ComponentModel.Description("100 mV")] mV_100 = _100_mV,
		[System.ComponentModel.Description("1 V")] range_1V = _1_V,
		[System.ComponentModel.Description("1 V")] _1V = _1_V,
		[System.ComponentModel.Description("1 V")] V_1 = _1_V,
		[System.ComponentModel.Description("400 Ohm")] range_400_ohm = _400_Ohm,
		[System.ComponentModel.Description("400 Ohm")] Ohm_400 = _400_Ohm,
		[System.ComponentModel.Description("2200 Ohm")] range_2200_ohm = _2200_Ohm,
		[System.ComponentModel.Description("2200 Ohm")] Ohm_2200 = _2200_Ohm,
		/// <summary>
		/// Plug-in codes of their own continue after _1_V, from 0x02 to 0x08, and after _2200_Ohm
		/// for resistance, at 0x82 and 0x83.
		/// </summary>
		[System.ComponentModel.Description("Voltage 50")] Voltage50 = 0x02,
		[System.ComponentModel.Description("Voltage 70")] Voltage70 = 0x03,
		[System.ComponentModel.Description("Voltage 100")] Voltage100 = 0x04,
		[System.ComponentModel.Description("Voltage 500")] Voltage500 = 0x05,
		[System.ComponentModel.Description("Current 20 mA")] Current_20 = 0x06,
		[System.ComponentModel.Description("Current 80 mA")] Current_80 = 0x07,
		[System.ComponentModel.Description("TC, 4-20 mA, -2880..96 mV, 100..2880 mV")] diTc_4_20mA_N2880mV_96mv_100_2880mV = 0x08,
		[System.ComponentModel.Description("Resistance 2000 Ohm")] Resistance2000Ohm = 0x82,
		[System.ComponentModel.Description("Resistance 2000 Ohm, no CJ")] Resistance2000OhmNoCJ = 0x83
	}

	public enum SensorConnections : byte
	{
		[System.ComponentModel.Description("2 wire")]
		_2_Wire,
		[System.ComponentModel.Description("3 wire")]
		_3_Wire,
		[System.ComponentModel.Description("4 wire")]
		_4_Wire,
		[System.ComponentModel.Description("2 x 2 wire")]
		_2x2_Wire,
		[System.ComponentModel.Description("2 x 3 wire")]
		_2x3_Wire,

		// Names the plug-ins use: the same codes under other names
		[System.ComponentModel.Description("2 wire")] Wire2 = _2_Wire,
		[System.ComponentModel.Description("3 wire")] Wire3 = _3_Wire,
		[System.ComponentModel.Description("4 wire")] Wire4 = _4_Wire,
		[System.ComponentModel.Description("2 x 2 wire")] Wire2x2 = _2x2_Wire,
		[System.ComponentModel.Description("2 x 3 wire")] Wire2x3 = _2x3_Wire
	}

	/// <summary>
	/// Values run from 0 to 2. dInternalCJC and dRemoteCJC both equal WithCJC (1), so once stored
	/// as a CJCTypes the two cannot be told apart. CELSIUS_36, CELSIUS_60 and FAHERENHEIT likewise
	/// resolve to 0, 1 and 2.
	/// </summary>
	public enum CJCTypes : byte
	{
		NoCJC,
		WithCJC,
		ExternalCJC,

		// Names the plug-ins use: the same codes under other names
		CELSIUS_36 = NoCJC,
		CELSIUS_60 = WithCJC,
		FAHERENHEIT = ExternalCJC,
		dInternalCJC = WithCJC,
		dRemoteCJC = WithCJC,
		dExternCJC = ExternalCJC
	}

	/// <summary>
	/// The six base members take 0 to 5, single-TC settings first and then the 2x TC ones. Only
	/// dInternalCJC (6) and d2xTC_internalCJC (7) add codes, and every other alias resolves to one
	/// of 0 to 5.
	/// </summary>
	public enum MyCJCTypes : byte
	{
		[System.ComponentModel.Description("TC, No CJC")]
		TC_NO_CJC,
		[System.ComponentModel.Description("TC, Internal/Remote CJC")]
		TC_INTERNAL_REMOTE_CJC,
		[System.ComponentModel.Description("TC, External CJC")]
		TC_EXTERNAL_CJC,
		[System.ComponentModel.Description("2x TC, No CJC")]
		TCX2_NO_CJC,
		[System.ComponentModel.Description("2x TC, Internal/Remote CJC")]
		TCX2_INTERNAL_REMOTE_CJC,
		[System.ComponentModel.Description("2x TC, External CJC")]
		TCX2_EXTERNAL_CJC,

		// Names the plug-ins use: the same codes under other names, then codes of their own
		[System.ComponentModel.Description("TC, No CJC")] MV_NoCJC = TC_NO_CJC,
		[System.ComponentModel.Description("TC, Internal/Remote CJC")] MV_InternalRemote = TC_INTERNAL_REMOTE_CJC,
		[System.ComponentModel.Description("TC, External CJC")] MV_External = TC_EXTERNAL_CJC,
		[System.ComponentModel.Description("2x TC, No CJC")] _2xMV_NoCJC = TCX2_NO_CJC,
		[System.ComponentModel.Description("2x TC, Internal/Remote CJC")] _2xMV_InternalRemote = TCX2_INTERNAL_REMOTE_CJC,
		[System.ComponentModel.Description("2x TC, External CJC")] _2xMV_External = TCX2_EXTERNAL_CJC,
		[System.ComponentModel.Description("2x TC, No CJC")] _2xTC_NO_CJC = TCX2_NO_CJC,
		[System.ComponentModel.Description("2x TC, Internal/Remote CJC")] _2xTC_INTERNAL_REMOTE_CJC = TCX2_INTERNAL_REMOTE_CJC,
		[System.ComponentModel.Description("2x TC, External CJC")] _2xTC_EXTERNAL_CJC = TCX2_EXTERNAL_CJC,
		[System.ComponentModel.Description("TC, No CJC")] __ONLY_WHEN_TWO_WIRE_CJC_60_CELSIUS__ = TC_NO_CJC,
		[System.ComponentModel.Description("TC, Internal/Remote CJC")] INTERNAL_CELSIUS = TC_INTERNAL_REMOTE_CJC,
		[System.ComponentModel.Description("TC, External CJC")] INTERNAL_FAHERENHEIT = TC_EXTERNAL_CJC,
		[System.ComponentModel.Description("2x TC, No CJC")] THREE_WIRE_EXTERNAL_36_CELSIUS = TCX2_NO_CJC,
		[System.ComponentModel.Description("2x TC, Internal/Remote CJC")] THREE_WIRE_EXTERNAL_CELSIUS = TCX2_INTERNAL_REMOTE_CJC,
		[System.ComponentModel.Description("2x TC, External CJC")] THREE_WIRE_EXTERNAL_FAHERENHEIT = TCX2_EXTERNAL_CJC,
		[System.ComponentModel.Description("TC, Internal/Remote CJC")] dRemoteCJC = TC_INTERNAL_REMOTE_CJC,
		[System.ComponentModel.Description("TC, External CJC")] dExternCJC = TC_EXTERNAL_CJC,
		[System.ComponentModel.Description("2x TC, Internal/Remote CJC")] d2xTC_remoteCJC = TCX2_INTERNAL_REMOTE_CJC,
		[System.ComponentModel.Description("2x TC, External CJC")] d2xTC_externCJC = TCX2_EXTERNAL_CJC,
		[System.ComponentModel.Description("TC, Internal CJC")] dInternalCJC = 6,
		[System.ComponentModel.Description("2x TC, Internal CJC")] d2xTC_internalCJC = 7
	}

	/// <summary>
	/// Codes are spaced in groups: single variables at 0 and 1, differences at 0x80 and 0x81,
	/// averages at 0xC0 and 0xC1, and Min and Max at 0xDC and 0xDD. Unassigned members follow the
	/// one before, so SV2_minus_SV1 is 0x81.
	/// </summary>
	public enum MeasureTypeCodes : byte
	{
		[System.ComponentModel.Description("SV1")]
		SV1,
		[System.ComponentModel.Description("SV2")]
		SV2,
		[System.ComponentModel.Description("SV1 - SV2")]
		SV1_minus_SV2 = 0x80,
		[System.ComponentModel.Description("SV2 - SV1")]
		SV2_minus_SV1,
		[System.ComponentModel.Description("Average")]
		Average = 0xC0,
		[System.ComponentModel.Description("Average if both valid")]
		AverageIfBothValid,
		[System.ComponentModel.Description("Min")]
		Min = 0xDC,
		[System.ComponentModel.Description("Max")]
		Max,

		// Names the plug-ins use: the same codes under other names
		[System.ComponentModel.Description("SV1")] NONE = SV1,
		[System.ComponentModel.Description("SV2")] DC_mA = SV2,
		[System.ComponentModel.Description("SV1 - SV2")] DC_mV = SV1_minus_SV2,
		[System.ComponentModel.Description("SV2 - SV1")] DC_V = SV2_minus_SV1,
		[System.ComponentModel.Description("Average")] R_4W_10mA = Average,
		[System.ComponentModel.Description("Average if both valid")] R_4W_1mA = AverageIfBothValid,
		[System.ComponentModel.Description("Min")] R_2W_2V5 = Min,
		[System.ComponentModel.Description("Max")] R_3W_2V5 = Max
	}

	/// <summary>
	/// One bit per condition across all 16 bits, so values combine with |. SSMod decodes the
	/// device's status into this type, and AlarmMask uses the same bits. For example, 0x0300 is
	/// SENSOR_FAILURE | SENSOR_NOT_CONNECTED.
	/// </summary>
	[Flags]
	public enum SSModFlags : ushort
	{
		[System.ComponentModel.Description("Ram test error")]
		RAM_TEST_ERROR = 0x0001,
		[System.ComponentModel.Description("Flash CRC error")]
		FLASH_CRC_ERROR = 0x0002,
		[System.ComponentModel.Description("Bad CRC in segment info")]
		BADCRC_IN_SEGMENT_INFO = 0x0004,
		[System.ComponentModel.Description("Oscillator fault")]
		OSCILLATOR_FAULT = 0x0008,
		[System.ComponentModel.Description("HT 430 init error")]
		HT430_INIT_ERROR = 0x0010,
		[System.ComponentModel.Description("Adc interface master error")]
		ADC_INTERFACE_MASTER_ERROR = 0x0020,
		[System.ComponentModel.Description("Adc interface slave error")]
		ADC_INTERFACE_SLAVE_ERROR = 0x0040,
		[System.ComponentModel.Description("Adc not responded")]
		ADC_NOT_RESPONDED = 0x0080,
		[System.ComponentModel.Description("Sensor failure")]
		SENSOR_FAILURE = 0x0100,
		[System.ComponentModel.Description("Sensor not connected")]
		SENSOR_NOT_CONNECTED = 0x0200,
		[System.ComponentModel.Description("Primary variable not valid")]
		PRIMARY_VARIABLE_NOT_VALID = 0x0400,
		[System.ComponentModel.Description("Primary variable out of limits")]
		PRIMARY_VARIABLE_OUT_OF_LIMITS = 0x0800,
		[System.ComponentModel.Description("Secondary variable out of limits")]
		SECONDARY_VARIABLE_OUT_OF_LIMITS = 0x1000,
		[System.ComponentModel.Description("Analog output saturated")]
		ANALOG_OUTPUT_SATURATED = 0x2000,
		[System.ComponentModel.Description("Output current fixed")]
		OUTPUT_CURRENT_FIXED = 0x4000,
		[System.ComponentModel.Description("Hot start occure")]
		HOT_START_OCCURE = 0x8000,
	}

	/// <summary>
	/// Flags occupy bits 0x80 down to 0x08 and may be combined, so NAMUR_MODE | ALARM_CURRENT_HI is
	/// 0xC0. The low three bits have no name here, and Analog_Out is 0, with no flag set.
	/// </summary>
	[Flags]
	public enum IMode : byte
	{
		[System.ComponentModel.Description("Namur mode")]
		NAMUR_MODE = 0x80,
		[System.ComponentModel.Description("Alarm current hi")]
		ALARM_CURRENT_HI = 0x40,
		[System.ComponentModel.Description("Alarm current custom")]
		ALARM_CURRENT_CUSTOM = 0x20,
		[System.ComponentModel.Description("Alarm limits custom")]
		ALARM_LIMITS_CUSTOM = 0x10,
		[System.ComponentModel.Description("Alarm current last value")]
		ALARM_CURRENT_LAST_VALUE = 0x8,

		// Names the plug-ins use: the same codes under other names
		[System.ComponentModel.Description("Alarm current hi")] Burn_in_22_5mA = ALARM_CURRENT_HI,
		[System.ComponentModel.Description("Alarm current custom")] Burn_in_21_75mA = ALARM_CURRENT_CUSTOM,
		[System.ComponentModel.Description("Alarm limits custom")] Burn_in_3_6mA = ALARM_LIMITS_CUSTOM,
		[System.ComponentModel.Description("Alarm current last value")] Burn_in_3_55mA = ALARM_CURRENT_LAST_VALUE,
		Analog_Out = 0
	}

	#endregion

	/// <summary>
	/// Reads four consecutive bytes starting at index, in this order: status, number of records,
	/// max and min. Commands 148 and 149 pass index 10, which covers bytes 10 to 13 of their reply.
	/// A buffer shorter than index + 4 makes the constructor throw IndexOutOfRangeException.
	/// </summary>
	public struct UserTableInfo
	{
		public UserTableInfo(byte[] buffer, int index)
		{
			status = (UserTableInfoStatusFlags) buffer[index++];
			noOfRecords = buffer[index++];
			max = buffer[index++];
			min = buffer[index];
		}

		public UserTableInfoStatusFlags Status { get { return status; } }
		public byte NoOfRecords { get { return noOfRecords; } }
		public byte Max { get { return max; } }
		public byte Min { get { return min; } }

		UserTableInfoStatusFlags status;
		byte noOfRecords;
		byte max;
		byte min;
	}

	/// <summary>
	/// Read-only view of the Li24 state. Li24HartDevice implements it and keeps its setters
	/// internal on the class.
	/// </summary>
	public interface ILi24HartDevice
	{
	    SSModFlags SSMod { get; }
        ds33Status PVStatus { get; }
        ds33Status SV1Status { get; }
        ds33Status SV2Status { get; }
        ds33Status IStatus { get; }
        ds33Status CompBlockCh1Status { get; }
        ds33Status CompBlockCh2Status { get; }
        ds33Status InputBlockCh1Status { get; }
        ds33Status InputBlockCh2Status { get; }
        ds33Status InputBlockCJCStatus { get; }
        ds33Status CJCBlockCh1Status { get; }
        ds33Status CJCBlockCh2Status { get; }
        UnitsCodes PVUnitsCode { get; }
        InputRanges InputRange { get; }
        SensorConnections SensorConnection { get; }
        CJCTypes CJCType { get; }
        SensorTypes SensorType { get; }
        MeasureTypeCodes MeasureType { get; }
        UnitsCodes ExternalCJCUnit { get; }
        float ExternalCJCValue { get; }
        UnitsCodes BiasUnit { get; }
        float BiasChan0 { get; }
        float BiasChan1 { get; }
        UnitsCodes WireResCompUnit { get; }
        float WireResComp0 { get; }
        float WireResComp1 { get; }
        IMode IMode { get; }
        SSModFlags AlarmMask { get; }
        float CustomAlarmCurrent { get; }
        float LowCurrentLimit { get; }
        float HighCurrentLimit { get; }
        Point[] OutTable { get; }
        UserTableInfo OutTableInfo { get; }
        UserTableStatusFlags OutTableStatus { get;  }
        Point[] LinTable { get; }
        UserTableInfo LinTableInfo { get; }
        UserTableStatusFlags LinTableStatus { get; }
	}

    /// <summary>
    /// The wrapper computes its status values on read. Its settings and tables hold whatever the
    /// last parsed reply or the constructor put there.
    /// </summary>
    public class Li24HartDevice : HartUniversalDeviceWrapper, IDevice, ILi24HartDevice
	{
        #region Public Properties
        
	    /// <summary>
	    /// Bytes 0 and 1 of TransmitterSpecificStatus, high byte first, so 0x02, 0x00 gives 0x0200,
	    /// SENSOR_NOT_CONNECTED. Nothing is cached, and each read decodes the current bytes.
	    /// </summary>
	    public SSModFlags SSMod
	    {
	        get
	        {
	            return (SSModFlags)((TransmitterSpecificStatus[0] << 8) | TransmitterSpecificStatus[1]);
	        }
	    }

        /// <summary>
        /// Bytes 6 to 16 each carry one ds33Status, one byte per block, read fresh on every access.
        /// This class does not decode bytes 2 to 5.
        /// </summary>
        public ds33Status PVStatus
        {
            get
            {
                return (ds33Status)TransmitterSpecificStatus[6];
            }
        }
	
        public ds33Status SV1Status
        {
            get
            {
                return (ds33Status)TransmitterSpecificStatus[7];
            }
        }
	
        public ds33Status SV2Status
        {
            get
            {
                return (ds33Status)TransmitterSpecificStatus[8];
            }
        }

        public ds33Status IStatus
        {
            get
            {
                return (ds33Status)TransmitterSpecificStatus[9];
            }
        }

        public ds33Status CompBlockCh1Status
        {
            get
            {
                return (ds33Status)TransmitterSpecificStatus[10];
            }
        }

        public ds33Status CompBlockCh2Status
        {
            get
            {
                return (ds33Status)TransmitterSpecificStatus[11];
            }
        }

        public ds33Status InputBlockCh1Status
        {
            get
            {
                return (ds33Status)TransmitterSpecificStatus[12];
            }
        }

        public ds33Status InputBlockCh2Status
        {
            get
            {
                return (ds33Status)TransmitterSpecificStatus[13];
            }
        }

        public ds33Status InputBlockCJCStatus
        {
            get
            {
                return (ds33Status)TransmitterSpecificStatus[14];
            }
        }

        public ds33Status CJCBlockCh1Status
        {
            get
            {
                return (ds33Status)TransmitterSpecificStatus[15];
            }
        }

        public ds33Status CJCBlockCh2Status
        {
            get
            {
                return (ds33Status)TransmitterSpecificStatus[16];
            }
        }

        /// <summary>
        /// Configuration last parsed from a reply. Commands 145 and 146 fill the first five, 143
        /// and 144 the CJC, bias and wire compensation values, and 139 and 140 the mode, mask and
        /// custom alarm current. Internal setters keep writes inside this assembly.
        /// </summary>
        public InputRanges InputRange { get; internal set; }
        public SensorConnections SensorConnection { get; internal set; }
        public CJCTypes CJCType { get; internal set; }
        public SensorTypes SensorType { get; internal set; }
        public MeasureTypeCodes MeasureType { get; internal set; }
        public UnitsCodes ExternalCJCUnit { get; internal set; }
        public float ExternalCJCValue { get; internal set; }
        public UnitsCodes BiasUnit { get; internal set; }
        public float BiasChan0 { get; internal set; }
        public float BiasChan1 { get; internal set; }
        public UnitsCodes WireResCompUnit { get; internal set; }
        public float WireResComp0 { get; internal set; }
        public float WireResComp1 { get; internal set; }
        public IMode IMode { get; internal set; }
        public SSModFlags AlarmMask { get; internal set; }
        public float CustomAlarmCurrent { get; internal set; }
        public float LowCurrentLimit { get; internal set; }
        public float HighCurrentLimit { get; internal set; }

        /// <summary>
        /// Returns the 60-slot array itself, not a copy, so Command148 writes points into it in
        /// place and callers see the updates. Slots never written hold default(Point).
        /// </summary>
        public Point[] OutTable { get { return outTable; } }
        /// <summary>
        /// Each accepted command 148 reply replaces it as a whole. It starts as status 0, 60
        /// records, max 60 and min 2.
        /// </summary>
        public UserTableInfo OutTableInfo { get { return outTableInfo; } internal set { outTableInfo = value; } }
        public UserTableStatusFlags OutTableStatus { get; internal set;  }
        /// <summary>
        /// Same arrangement as OutTable, filled entry by entry by Command149.
        /// </summary>
        public Point[] LinTable { get { return linTable; } }
        public UserTableInfo LinTableInfo { get { return linTableInfo; } internal set { linTableInfo = value; } }
        public UserTableStatusFlags LinTableStatus { get; internal set; }

        #endregion

        #region Public

		/// <summary>
		/// Seeds defaults that replies later overwrite. The alarm mask is 0x0008 | 0x0020 | 0x0040
		/// | 0x0080 = 0x00E8, the custom alarm current 3.6, the current limits 3.9 and 20.6, and
		/// the wire compensation unit Celsius. The shorter Command140 constructor copies these
		/// limits.
		/// </summary>
		public Li24HartDevice(HartUniversalDevice device) : base(device)
		{
			// Kept so the implicit conversion hands back the same universal device instance rather
			// than a new one.
			universalDevice = device;
			AlarmMask = SSModFlags.OSCILLATOR_FAULT | SSModFlags.ADC_INTERFACE_MASTER_ERROR | SSModFlags.ADC_INTERFACE_SLAVE_ERROR | SSModFlags.ADC_NOT_RESPONDED;
			CustomAlarmCurrent = 3.6f;
			LowCurrentLimit = 3.9f;
			HighCurrentLimit = 20.6f;
			WireResCompUnit = UnitsCodes.Celsius;
		}

		public static implicit operator HartUniversalDevice(Li24HartDevice li24)
		{
			// Null maps to null, and anything else gives the wrapped instance that was passed to
			// the constructor.
			return li24 == null ? null : li24.universalDevice;
		}

		/// <summary>
		/// Builds a new wrapper on every conversion, so two conversions of the same universal
		/// device give independent settings and tables. Each starts from the constructor defaults.
		/// </summary>
		public static explicit operator Li24HartDevice(HartUniversalDevice universal)
		{
			return universal == null ? null : new Li24HartDevice(universal);
		}

		#endregion

		#region Data

		HartUniversalDevice universalDevice;
		/// <summary>
		/// Holds 60 points, matching the record count in the initial table info, and Command148 and
		/// Command149 ignore entries at index 60 or above.
		/// </summary>
		Point[] outTable = new Point[60];
		/// <summary>
		/// Built from bytes 0, 60, 60, 2 read at index 0, which gives status 0, 60 records, max 60
		/// and min 2.
		/// </summary>
		UserTableInfo outTableInfo = new UserTableInfo(new byte[] { 0, 60, 60, 2 }, 0);
		Point[] linTable = new Point[60];
		UserTableInfo linTableInfo = new UserTableInfo(new byte[] { 0, 60, 60, 2 }, 0);

		#endregion
	}
}
