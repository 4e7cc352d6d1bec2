/*
 * Holds the device-description values in a form XmlSerializer can write and read back. Tag,
 * descriptor, message and date are public string fields marked XmlElement, and every property is
 * marked XmlIgnore, so only those strings carry the data. The typed properties convert on each
 * access: they build a PackedAscii from the tag, descriptor or message string, or parse the date
 * string into a DateTime, and their setters store the string form back. The IHartUniversalDevice
 * members are plain accessors over private fields with no conversion or checks; they let the
 * object be used where the interface is expected, but their values stay out of the four XML
 * elements.
 */
using System;
using HartUniversalCommandsLib;
using CommonsLib;
using HartFrameLib;
using System.Xml.Serialization;
using System.Xml;

namespace HartDeviceDescriptionPlugin
{
    /// <summary>
    /// Derives from SerializeHelper.SerializeProxyDevice and implements IHartUniversalDevice, so
    /// one instance can be serialized and can also be handed to code typed against the device
    /// interface.
    /// </summary>
    public class HartDeviceDescriptionSerializeProxy : SerializeHelper.SerializeProxyDevice, IHartUniversalDevice
    {
        /// <summary>
        /// Starts as an empty string rather than null, so the PackedAscii getters never receive
        /// null from a fresh instance.
        /// </summary>
        [XmlElement]
        public string tag = string.Empty;

        [XmlElement]
        public string descriptor = string.Empty;

        /// <summary>
        /// Kept as yyyy-MM-dd text; the default 2010-01-01 is what the Date getter parses when
        /// nothing has been set.
        /// </summary>
        [XmlElement]
        public string date = "2010-01-01";

        [XmlElement]
        public string message = string.Empty;

        /// <summary>
        /// Not stored itself: each get parses the date string and each set rewrites it, so the
        /// string field stays the single source used for serialization.
        /// </summary>
        [XmlIgnore]
        public DateTime Date
        {
            get
            {
                // Splitting on '-' puts year, month and day at positions 0, 1 and 2; for example,
                // 2010-01-01 yields "2010", "01", "01", which parse to 2010, 1 and 1 and give 1
                // January 2010.
                string[] split = date.Split(new char[] { '-' });
                int year = 2010;
                int month = 1;
                int day = 1;
                Int32.TryParse(split[0], out year);
                Int32.TryParse(split[1], out month);
                Int32.TryParse(split[2], out day);
                return new DateTime(year, month, day);
            }
            set
            {
                // Formats with yyyy-MM-dd so the text matches the three-part split the getter
                // expects; 1 January 2010 is written back as 2010-01-01.
                date = value.ToString("yyyy-MM-dd");
            }
        }
        /// <summary>
        /// Each read builds a new PackedAscii from the message string with 32 as its second
        /// argument (Tag uses 8, Descriptor 16). Editing the returned object does not change the
        /// field, so a changed value has to be assigned back through the setter, which stores its
        /// ToString() text.
        /// </summary>
        [XmlIgnore]
        public PackedAscii Message
        {
            get
            {
                return new PackedAscii(message, 32);
            }
            set
            {
                message = value.ToString();
            }
        }
        [XmlIgnore]
        public PackedAscii Tag
        {
            get
            {
                return new PackedAscii(tag, 8);
            }
            set
            {
                tag = value.ToString();
            }
        }
        [XmlIgnore]
        public PackedAscii Descriptor
        {
            get
            {
                return new PackedAscii(descriptor, 16);
            }
            set
            {
                descriptor = value.ToString();
            }
        }
        
        #region IHartUniversalDevice Members

        /// <summary>
        /// Most members from here to the end of the region are direct get/set pairs over the
        /// same-named private field. They do no range checks, unit conversion or change
        /// notification, so a value set here is read back unchanged.
        /// </summary>
        [XmlIgnore]
        public byte[] Address
        {
            // The array is handed out and taken in by reference, so changes to its elements by
            // either side are seen by both.
            get { return address; }
            set { address = value; }
        }
        [XmlIgnore]
        public byte AlarmSelectCode
        {
            get { return alarmSelectCode; }
            set { alarmSelectCode = value; }
        }
        [XmlIgnore]
        public _24BitUInt AnalogOutputFixed
        {
            get { return analogOutputFixed; }
            set { analogOutputFixed = value; }
        }
        [XmlIgnore]
        public _24BitUInt AnalogOutputSaturated
        {
            get { return analogOutputSaturated; }
            set { analogOutputSaturated = value; }
        }
        [XmlIgnore]
        public float Current
        {
            get { return current; }
            set { current = value;}
        }
        [XmlIgnore]
        public float DampingValue
        {
            get { return dampingValue; }
            set { dampingValue = value; }
        }
        /// <summary>
        /// Has no setter, unlike its neighbours, so callers can read this value through the
        /// interface but cannot assign it.
        /// </summary>
        [XmlIgnore]
        public byte DeviceFunctionFlags
        {
            get { return deviceFunctionFlags; }
        }
        [XmlIgnore]
        public int DeviceIdNumber
        {
            get { return deviceIdNumber; }
            set { deviceIdNumber = value; }
        }
        [XmlIgnore]
        public IFormattable DeviceStatus
        {
            get { throw new NotImplementedException(); }
        }
        [XmlIgnore]
        public FieldDeviceStatus FieldDeviceStatus
        {
            get { return fieldDeviceStatus; }
            set { fieldDeviceStatus = value; }
        }
        [XmlIgnore]
        public uint FinalAssemblyNumber
        {
            get { return finalAssemblyNumber; }
            set { finalAssemblyNumber = value; }
        }
        [XmlIgnore]
        public float FourthVariable
        {
            get { return fourthVariable; }
            set { fourthVariable = value; }
        }
        [XmlIgnore]
        public UnitsCodes FVUnitsCode
        {
            get { return fVUnitsCode; }
            set { fVUnitsCode = value; }
        }
        [XmlIgnore]
        public byte HardwareRevision
        {
            get { return hardwareRevision; }
            set { hardwareRevision = value; }
        }
        /// <summary>
        /// LowerRangeValue and UpperRangeValue are stored independently; no ordering between them,
        /// or against the sensor limits, is enforced on set.
        /// </summary>
        [XmlIgnore]
        public float LowerRangeValue
        {
            get { return lowerRangeValue; }
            set { lowerRangeValue = value; }
        }
        [XmlIgnore]
        public float LowerSensorLimit
        {
            get { return lowerSensorLimit; }
            set { lowerSensorLimit = value; }
        }
        [XmlIgnore]
        public byte ManufacturerDeviceTypeCode
        {
            get { return manufacturerDeviceTypeCode; }
            set { manufacturerDeviceTypeCode = value; }
        }
        [XmlIgnore]
        public byte ManufacturerIdentificationCode
        {
            get { return manufacturerIdentificationCode; }
            set { manufacturerIdentificationCode = value; }
        }
        [XmlIgnore]
        public float MinimumSpan
        {
            get { return minimumSpan; }
            set { minimumSpan = value; }
        }
        [XmlIgnore]
        public byte NumberOfPreambles
        {
            get { return numberOfPreambles; }
            set { numberOfPreambles = value; }
        }
        /// <summary>
        /// OperatingMode1 and OperatingMode2 are separate fields of the same enum type; setting one
        /// leaves the other untouched.
        /// </summary>
        [XmlIgnore]
        public OperatingModeCodes OperatingMode1
        {
            get { return operatingMode1; }
            set { operatingMode1 = value; }
        }
        [XmlIgnore]
        public OperatingModeCodes OperatingMode2
        {
            get { return operatingMode2; }
            set { operatingMode2 = value; }
        }
        [XmlIgnore]
        public float PercentOfRange
        {
            get { return percentOfRange; }
            set { percentOfRange = value; }
        }
        [XmlIgnore]
        public byte PollingAddress
        {
            get { return pollingAddress; }
            set { pollingAddress = value; }
        }
        /// <summary>
        /// Each of the four process variables, primary to fourth, has its own units code property
        /// (PVUnitsCode, SVUnitsCode, TVUnitsCode, FVUnitsCode). Nothing here ties a value to its
        /// units, so setting one leaves the other as it was.
        /// </summary>
        [XmlIgnore]
        public float PrimaryVariable
        {
            get { return primaryVariable; }
            set { primaryVariable = value; }
        }
        [XmlIgnore]
        public byte PrivateLabelDistributorCode
        {
            get { return privateLabelDistributorCode; }
            set { privateLabelDistributorCode = value; }
        }
        [XmlIgnore]
        public UnitsCodes PVUnitsCode
        {
            get { return pVUnitsCode; }
            set { pVUnitsCode = value; }
        }
        [XmlIgnore]
        public float SecondVariable
        {
            get { return secondVariable; }
            set { secondVariable = value; }
        }
        [XmlIgnore]
        public UnitsCodes SensorLimitUnitsCode
        {
            get { return sensorLimitUnitsCode; }
            set { sensorLimitUnitsCode = value; }
        }
        [XmlIgnore]
        public uint SensorSerialNumber
        {
            get { return sensorSerialNumber; }
            set { sensorSerialNumber = value; }
        }
        [XmlIgnore]
        public byte SoftwareRevision
        {
            get { return softwareRevision; }
            set { softwareRevision = value; }
        }
        [XmlIgnore]
        public UnitsCodes SVUnitsCode
        {
            get { return sVUnitsCode; }
            set { sVUnitsCode = value; }
        }
        [XmlIgnore]
        public float ThirdVariable
        {
            get { return thirdVariable; }
            set { thirdVariable = value; }
        }
        [XmlIgnore]
        public TransferFunctionCodes TransferFunctionCode
        {
            get { return transferFunctionCode; }
            set { transferFunctionCode = value; }
        }
        [XmlIgnore]
        public byte TransmitterSpecificCmdRevision
        {
            get { return transmitterSpecificCmdRevision; }
            set { transmitterSpecificCmdRevision = value; }
        }
        /// <summary>
        /// Same reference behaviour as Address: the stored array itself is returned and replaced.
        /// </summary>
        [XmlIgnore]
        public byte[] TransmitterSpecificStatus
        {
            get { return transmitterSpecificStatus; }
            set { transmitterSpecificStatus = value; }
        }
        [XmlIgnore]
        public UnitsCodes TVUnitsCode
        {
            get { return tVUnitsCode; }
            set { tVUnitsCode = value; }
        }
        [XmlIgnore]
        public byte UniversalCommandRevision
        {
            get { return universalCommandRevision; }
            set { universalCommandRevision = value; }
        }
        [XmlIgnore]
        public float UpperRangeValue
        {
            get { return upperRangeValue; }
            set { upperRangeValue = value; }
        }
        [XmlIgnore]
        public float UpperSensorLimit
        {
            get { return upperSensorLimit; }
            set { upperSensorLimit = value; }
        }
        [XmlIgnore]
        public byte WriteProtectCode
        {
            get { return writeProtectCode; }
            set { writeProtectCode = value; }
        }
        #endregion

        /// <summary>
        /// Backing fields for the interface members. They are private, so XmlSerializer, which
        /// handles public members only, leaves them out regardless of the XmlIgnore marks. They
        /// keep their type defaults (zero, null or the enum's zero value) until a setter runs.
        /// </summary>
        [XmlIgnore]
        private byte manufacturerIdentificationCode;
        [XmlIgnore]
        private byte manufacturerDeviceTypeCode;
        [XmlIgnore]
        private byte numberOfPreambles;
        [XmlIgnore]
        private byte universalCommandRevision;
        [XmlIgnore]
        private byte transmitterSpecificCmdRevision;
        [XmlIgnore]
        private byte softwareRevision;
        [XmlIgnore]
        private byte hardwareRevision;
        [XmlIgnore]
        private byte deviceFunctionFlags;
        [XmlIgnore]
        private byte privateLabelDistributorCode;
        [XmlIgnore]
        private int deviceIdNumber;
        [XmlIgnore]
        private string deviceStatus;
        [XmlIgnore]
        private OperatingModeCodes operatingMode1;
        [XmlIgnore]
        private OperatingModeCodes operatingMode2;
        [XmlIgnore]
        private float dampingValue;
        [XmlIgnore]
        private uint finalAssemblyNumber;
        [XmlIgnore]
        private byte alarmSelectCode;
        [XmlIgnore]
        private TransferFunctionCodes transferFunctionCode;
        [XmlIgnore]
        private UnitsCodes pVUnitsCode;
        [XmlIgnore]
        private _24BitUInt analogOutputSaturated;
        [XmlIgnore]
        private _24BitUInt analogOutputFixed;
        [XmlIgnore]
        private UnitsCodes sVUnitsCode;
        [XmlIgnore]
        private UnitsCodes tVUnitsCode;
        [XmlIgnore]
        private UnitsCodes fVUnitsCode;
        [XmlIgnore]
        private float upperSensorLimit;
        [XmlIgnore]
        private float lowerSensorLimit;
        [XmlIgnore]
        private float minimumSpan;
        [XmlIgnore]
        private UnitsCodes sensorLimitUnitsCode;
        [XmlIgnore]
        private uint sensorSerialNumber;
        [XmlIgnore]
        private byte writeProtectCode;
        /// <summary>
        /// Null until Address is set, so reading Address on a fresh instance gives null.
        /// </summary>
        [XmlIgnore]
        private byte[] address;
        [XmlIgnore]
        private float primaryVariable;
        [XmlIgnore]
        private float secondVariable;
        [XmlIgnore]
        private float thirdVariable;
        [XmlIgnore]
        private float fourthVariable;
        [XmlIgnore]
        private byte pollingAddress;
        [XmlIgnore]
        private float current;
        [XmlIgnore]
        private float percentOfRange;
        [XmlIgnore]
        private float lowerRangeValue;
        [XmlIgnore]
        private float upperRangeValue;
        [XmlIgnore]
        private byte[] transmitterSpecificStatus;
        [XmlIgnore]
        private FieldDeviceStatus fieldDeviceStatus;
    }
}
