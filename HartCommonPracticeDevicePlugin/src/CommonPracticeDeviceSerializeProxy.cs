/*
 * Keeps the full state of one HART field device (identity, revisions, status, process variables,
 * units and configuration) as public fields behind pass-through properties, so one object can
 * serve the device interfaces and be saved with XmlSerializer. Only five configuration values are
 * marked XmlElement and reach the XML: damping, lower and upper range values, the primary-variable
 * unit and the transfer function. Everything else is XmlIgnore and keeps its initial value after
 * loading. The sensor limits and minimum span are held as values carrying their own unit and are
 * read and written through pvunitsCode, so that unit must be set before them.
 */
using System;
using HartUniversalCommandsLib;
using CommonsLib;
using HartFrameLib;
using SerializeHelper;
using ValueWithUnitLib;

namespace HartCommonPracticeDevicePlugin
{
    public class CommonPracticeDeviceSerializeProxy : SerializeProxyDevice, IHartUniversalDevice, CommandTransactionLib.IDevice
    {
        /// <summary>
        /// XmlSerializer writes public fields and public read/write properties alike, so every
        /// member that must stay out of the XML carries XmlIgnore, on the field and on its
        /// property.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public byte[] address;
        [System.Xml.Serialization.XmlIgnore]
        public byte alarmSelectCode;
        [System.Xml.Serialization.XmlIgnore]
        public _24BitUInt analogOutputFixed;
        [System.Xml.Serialization.XmlIgnore]
        public _24BitUInt analogOutputSaturated;
        [System.Xml.Serialization.XmlIgnore]
        public float current;
        /// <summary>
        /// One of the five saved settings. XmlElement with no name uses the field name as the
        /// element name, so renaming this field changes the XML, and files saved earlier would no
        /// longer fill it in on load.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public float dampingValue;
        [System.Xml.Serialization.XmlIgnore]
        public DateTime date;
        [System.Xml.Serialization.XmlIgnore]
        public PackedAscii descriptor;
        [System.Xml.Serialization.XmlIgnore]
        public byte deviceFunctionFlags;
        [System.Xml.Serialization.XmlIgnore]
        public int deviceIdNumber;
        [System.Xml.Serialization.XmlIgnore]
        public IFormattable deviceStatus;
        [System.Xml.Serialization.XmlIgnore]
        public FieldDeviceStatus fieldDeviceStatus;
        [System.Xml.Serialization.XmlIgnore]
        public uint finalAssemblyNumber;
        [System.Xml.Serialization.XmlIgnore]
        public float fourthVariable;
        [System.Xml.Serialization.XmlIgnore]
        public UnitsCodes fVUnitsCode;
        [System.Xml.Serialization.XmlIgnore]
        public byte hardwareRevision;
        /// <summary>
        /// Saved as a plain float together with upperRangeValue. Nothing in this class checks that
        /// it lies below upperRangeValue or within the sensor limits.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public float lowerRangeValue;
        [System.Xml.Serialization.XmlIgnore]
        public byte manufacturerDeviceTypeCode;
        [System.Xml.Serialization.XmlIgnore]
        public byte manufacturerIdentificationCode;
        [System.Xml.Serialization.XmlIgnore]
        public PackedAscii message;
        [System.Xml.Serialization.XmlIgnore]
        public byte numberOfPreambles;
        [System.Xml.Serialization.XmlIgnore]
        public OperatingModeCodes operatingMode1;
        [System.Xml.Serialization.XmlIgnore]
        public OperatingModeCodes operatingMode2;
        [System.Xml.Serialization.XmlIgnore]
        public float percentOfRange;
        [System.Xml.Serialization.XmlIgnore]
        public byte pollingAddress;
        [System.Xml.Serialization.XmlIgnore]
        public float primaryVariable;
        [System.Xml.Serialization.XmlIgnore]
        public byte privateLabelDistributorCode;
        /// <summary>
        /// Saved as the name of the enum member, so renaming a UnitsCodes member breaks reading
        /// files that use the old name. The sensor-limit and minimum-span properties also convert
        /// into this unit and tag values with it.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public UnitsCodes pvunitsCode;
        [System.Xml.Serialization.XmlIgnore]
        public float secondVariable;
        [System.Xml.Serialization.XmlIgnore]
        public UnitsCodes sensorLimitUnitsCode;
        [System.Xml.Serialization.XmlIgnore]
        public uint sensorSerialNumber;
        [System.Xml.Serialization.XmlIgnore]
        public byte softwareRevision;
        [System.Xml.Serialization.XmlIgnore]
        public UnitsCodes sVUnitsCode;
        [System.Xml.Serialization.XmlIgnore]
        public PackedAscii tag;
        [System.Xml.Serialization.XmlIgnore]
        public float thirdVariable;
        /// <summary>
        /// Saved as the name of its TransferFunctionCodes member, so the same renaming rule as for
        /// pvunitsCode applies.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public TransferFunctionCodes transferFunctionCode;
        [System.Xml.Serialization.XmlIgnore]
        public byte transmitterSpecificCmdRevision;
        [System.Xml.Serialization.XmlIgnore]
        public byte[] transmitterSpecificStatus;
        [System.Xml.Serialization.XmlIgnore]
        public UnitsCodes tVUnitsCode;
        [System.Xml.Serialization.XmlIgnore]
        public byte universalCommandRevision;
        /// <summary>
        /// Saved as a plain float, paired with lowerRangeValue.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public float upperRangeValue;
        [System.Xml.Serialization.XmlIgnore]
        public byte writeProtectCode;


        /// <summary>
        /// Each property below only forwards to its field and is XmlIgnore. Because of that, a
        /// saved setting is written once, from its field, rather than a second time from its
        /// property.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public byte[] Address
        {
            get { return address; }
            set { address = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public byte AlarmSelectCode
        {
            get { return alarmSelectCode; }
            set { alarmSelectCode = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public _24BitUInt AnalogOutputFixed
        {
            get { return analogOutputFixed; }
            set { analogOutputFixed = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public _24BitUInt AnalogOutputSaturated
        {
            get { return analogOutputSaturated; }
            set { analogOutputSaturated = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public float Current
        {
            get { return current; }
            set { current = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public float DampingValue
        {
            get { return dampingValue; }
            set { dampingValue = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public PackedAscii Descriptor
        {
            get { return descriptor; }
            set { descriptor = value; }
        }

        /// <summary>
        /// This property only reads. deviceFunctionFlags is a public field and is assigned
        /// directly.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public byte DeviceFunctionFlags
        {
            get { return deviceFunctionFlags; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int DeviceIdNumber
        {
            get { return deviceIdNumber; }
            set { deviceIdNumber = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public IFormattable DeviceStatus
        {
            get { return deviceStatus; }
            set { deviceStatus = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public FieldDeviceStatus FieldDeviceStatus
        {
            get { return fieldDeviceStatus; }
            set { fieldDeviceStatus = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public uint FinalAssemblyNumber
        {
            get { return finalAssemblyNumber; }
            set { finalAssemblyNumber = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public float FourthVariable
        {
            get { return fourthVariable; }
            set { fourthVariable = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public UnitsCodes FVUnitsCode
        {
            get { return fVUnitsCode; }
            set { fVUnitsCode = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public byte HardwareRevision
        {
            get { return hardwareRevision; }
            set { hardwareRevision = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public float LowerRangeValue
        {
            get 
            {
                return lowerRangeValue;
            }
            set
            {
                lowerRangeValue = value;
            }
        }

        /// <summary>
        /// The getter converts the stored limit into the current pvunitsCode and narrows the double
        /// to float. The setter replaces the stored limit with the given number tagged with
        /// pvunitsCode. Example: with pvunitsCode U1, setting 10 stores 10 U1; after switching
        /// pvunitsCode to U2, reading returns 10 U1 converted to U2, not 10.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public float LowerSensorLimit
        {
            get
            {
                // An infinite double stays infinite when cast to float, and a finite double beyond
                // float range becomes infinity.
                return (float)lowerSensorLimit.GetInUnit(pvunitsCode).Value;
            }
            set
            {
                lowerSensorLimit = ((double)value).CreateAbsoluteValueWithUnit(pvunitsCode);
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public byte ManufacturerDeviceTypeCode
        {
            get { return manufacturerDeviceTypeCode; }
            set { manufacturerDeviceTypeCode = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public byte ManufacturerIdentificationCode
        {
            get { return manufacturerIdentificationCode; }
            set { manufacturerIdentificationCode = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public PackedAscii Message
        {
            get { return message; }
            set { message = value; }
        }

        /// <summary>
        /// Starts at negative infinity in otherUnit, so by default there is no lower bound. Because
        /// it is XmlIgnore, it also has this value after loading from XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ValueWithUnitLib.AbsoluteValueWithUnit lowerSensorLimit = double.NegativeInfinity.CreateAbsoluteValueWithUnit(UnitsCodes.Special);

        /// <summary>
        /// Follows the same pattern as LowerSensorLimit: it reads the span converted into
        /// pvunitsCode and writes the span tagged with pvunitsCode.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public float MinimumSpan
        {
            get
            {
                return (float)minimumSpan.GetInUnit(pvunitsCode).Value;
            }
            set
            {
                // Built as a relative value, unlike the absolute limits, because a span is a
                // difference between two readings and not a reading.
                minimumSpan = ((double)value).CreateRelativeValueWithUnit(pvunitsCode);
            }
        }

        /// <summary>
        /// Starts at zero in otherUnit and, being XmlIgnore, has that value again after loading.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ValueWithUnitLib.RelativeValueWithUnit minimumSpan = 0d.CreateRelativeValueWithUnit(UnitsCodes.Special);

        [System.Xml.Serialization.XmlIgnore]
        public byte NumberOfPreambles
        {
            get { return numberOfPreambles; }
            set { numberOfPreambles = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public OperatingModeCodes OperatingMode1
        {
            get
            {
                return operatingMode1;
            }
            set
            {
                operatingMode1 = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public OperatingModeCodes OperatingMode2
        {
            get
            {
                return operatingMode2;
            }
            set
            {
                operatingMode2 = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public float PercentOfRange
        {
            get { return percentOfRange; }
            set { percentOfRange = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public byte PollingAddress
        {
            get
            {
                return pollingAddress;
            }
            set
            {
                pollingAddress = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public float PrimaryVariable
        {
            get { return primaryVariable; }
            set { primaryVariable = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public byte PrivateLabelDistributorCode
        {
            get { return privateLabelDistributorCode; }
            set { privateLabelDistributorCode = value; }
        }

        /// <summary>
        /// Changing this changes what the sensor-limit and minimum-span properties return, since
        /// they convert into it on every read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public UnitsCodes PVUnitsCode
        {
            get { return pvunitsCode; }
            set { pvunitsCode = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public float SecondVariable
        {
            get { return secondVariable; }
            set { secondVariable = value; }
        }

        /// <summary>
        /// The sensor-limit properties convert with pvunitsCode, not with this code. This code is
        /// stored separately and is not used by them.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public UnitsCodes SensorLimitUnitsCode
        {
            get { return sensorLimitUnitsCode; }
            set { sensorLimitUnitsCode = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public uint SensorSerialNumber
        {
            get { return sensorSerialNumber; }
            set { sensorSerialNumber = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public byte SoftwareRevision
        {
            get { return softwareRevision; }
            set { softwareRevision = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public UnitsCodes SVUnitsCode
        {
            get { return sVUnitsCode; }
            set { sVUnitsCode = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public PackedAscii Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public float ThirdVariable
        {
            get { return thirdVariable; }
            set { thirdVariable = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public TransferFunctionCodes TransferFunctionCode
        {
            get { return transferFunctionCode; }
            set { transferFunctionCode = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public byte TransmitterSpecificCmdRevision
        {
            get { return transmitterSpecificCmdRevision; }
            set { transmitterSpecificCmdRevision = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public byte[] TransmitterSpecificStatus
        {
            get { return transmitterSpecificStatus; }
            set { transmitterSpecificStatus = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public UnitsCodes TVUnitsCode
        {
            get { return tVUnitsCode; }
            set { tVUnitsCode = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public byte UniversalCommandRevision
        {
            get { return universalCommandRevision; }
            set { universalCommandRevision = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public float UpperRangeValue
        {
            get
            {
                return upperRangeValue;
            }
            set
            {
                upperRangeValue = value;
            }
        }

        /// <summary>
        /// Mirrors LowerSensorLimit: it reads in pvunitsCode and writes tagged with pvunitsCode, so
        /// PVUnitsCode must be set first.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public float UpperSensorLimit
        {
            get
            {
                return (float)upperSensorLimit.GetInUnit(pvunitsCode).Value;
            }
            set
            {
                upperSensorLimit = ((double)value).CreateAbsoluteValueWithUnit(pvunitsCode);
            }
        }


        /// <summary>
        /// Starts at positive infinity in otherUnit. Together with the negative-infinity lower
        /// limit, an unset sensor range bounds nothing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ValueWithUnitLib.AbsoluteValueWithUnit upperSensorLimit = double.PositiveInfinity.CreateAbsoluteValueWithUnit(UnitsCodes.Special);

        [System.Xml.Serialization.XmlIgnore]
        public byte WriteProtectCode
        {
            get { return writeProtectCode; }
            set { writeProtectCode = value; }
        }
    }
}
