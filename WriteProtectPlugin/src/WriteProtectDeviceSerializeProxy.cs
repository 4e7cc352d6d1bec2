/*
 * Holds one device's values behind the IHartUniversalDevice interface so the object can go through
 * XML serialization. Each value sits in a public field and is mirrored by a property that reads
 * and writes that same field, so code using either one sees the same value. Every field and
 * property declared here carries XmlIgnore except the writeProtectCode field, which is marked
 * XmlElement. The members of this class therefore put only that one byte into the XML, and after
 * deserialization the other values keep their type defaults until something assigns them.
 */
using System;
using CommandTransactionLib;
using CommonsLib;
using HartFrameLib;
using HartUniversalCommandsLib;
using SerializeHelper;
using System.Xml.Serialization;
using ConvertersLib;

namespace WriteProtectPlugin
{
    /// <summary>
    /// XmlSerializer only handles public types, which the public modifier provides. The
    /// IHartUniversalDevice members are implemented by the pass-through properties further down,
    /// while SerializeProxyDevice is the base it is serialized as.
    /// </summary>
    public class WriteProtectDeviceSerializeProxy : SerializeProxyDevice, IHartUniversalDevice
    {
        /// <summary>
        /// XmlSerializer writes every public field and every public read/write property, so a field
        /// and its property each need their own XmlIgnore. Leaving either one unmarked would add an
        /// element to the output.
        /// </summary>
        [XmlIgnore]
        public byte[] address;
        [XmlIgnore]
        public byte alarmSelectCode;
        [XmlIgnore]
        public _24BitUInt analogOutputFixed;
        [XmlIgnore]
        public _24BitUInt analogOutputSaturated;
        [XmlIgnore]
        public float current;
        [XmlIgnore]
        public float dampingValue;
        [XmlIgnore]
        public DateTime date;
        [XmlIgnore]
        public PackedAscii descriptor;
        [XmlIgnore]
        public byte deviceFunctionFlags;
        [XmlIgnore]
        public int deviceIdNumber;
        /// <summary>
        /// Typed as an interface, which XmlSerializer cannot handle. XmlIgnore here, and on the
        /// DeviceStatus property, keeps the serializer from rejecting the whole type when it is
        /// built.
        /// </summary>
        [XmlIgnore]
        public IFormattable deviceStatus;
        [XmlIgnore]
        public FieldDeviceStatus fieldDeviceStatus;
        [XmlIgnore]
        public uint finalAssemblyNumber;
        [XmlIgnore]
        public float fourthVariable;
        [XmlIgnore]
        public UnitsCodes fVUnitsCode;
        [XmlIgnore]
        public byte hardwareRevision;
        [XmlIgnore]
        public float lowerRangeValue;
        [XmlIgnore]
        public float lowerSensorLimit;
        [XmlIgnore]
        public byte manufacturerDeviceTypeCode;
        [XmlIgnore]
        public byte manufacturerIdentificationCode;
        [XmlIgnore]
        public PackedAscii message;
        [XmlIgnore]
        public float minimumSpan;
        [XmlIgnore]
        public byte numberOfPreambles;
        [XmlIgnore]
        public OperatingModeCodes operatingMode1;
        [XmlIgnore]
        public OperatingModeCodes operatingMode2;
        [XmlIgnore]
        public float percentOfRange;
        [XmlIgnore]
        public byte pollingAddress;
        [XmlIgnore]
        public float primaryVariable;
        [XmlIgnore]
        public byte privateLabelDistributorCode;
        [XmlIgnore]
        public UnitsCodes pVUnitsCode;
        [XmlIgnore]
        public float secondVariable;
        [XmlIgnore]
        public UnitsCodes sensorLimitUnitsCode;
        [XmlIgnore]
        public uint sensorSerialNumber;
        [XmlIgnore]
        public byte softwareRevision;
        [XmlIgnore]
        public UnitsCodes sVUnitsCode;
        [XmlIgnore]
        public PackedAscii tag;
        [XmlIgnore]
        public float thirdVariable;
        [XmlIgnore]
        public TransferFunctionCodes transferFunctionCode;
        [XmlIgnore]
        public byte transmitterSpecificCmdRevision;
        /// <summary>
        /// Held by reference like address. Its length is not checked anywhere in this class.
        /// </summary>
        [XmlIgnore]
        public byte[] transmitterSpecificStatus;
        [XmlIgnore]
        public UnitsCodes tVUnitsCode;
        [XmlIgnore]
        public byte universalCommandRevision;
        [XmlIgnore]
        public float upperRangeValue;
        [XmlIgnore]
        public float upperSensorLimit;
        /// <summary>
        /// The only member serialized by this class. With no name given, the element name defaults
        /// to the field name, "writeProtectCode", and deserialization restores just this byte.
        /// </summary>
        [XmlElement]
        public byte writeProtectCode;

        /// <summary>
        /// The setter keeps the caller's array reference rather than a copy, so later writes to
        /// that array show through this property.
        /// </summary>
        [XmlIgnore]
        public byte[] Address
        {
            set { address = value; }
            get { return address; }
        }

        [XmlIgnore]
        public byte AlarmSelectCode
        {
            set { alarmSelectCode = value; }
            get { return alarmSelectCode; }
        }

        [XmlIgnore]
        public _24BitUInt AnalogOutputFixed
        {
            set { analogOutputFixed = value; }
            get { return analogOutputFixed; }
        }

        [XmlIgnore]
        public _24BitUInt AnalogOutputSaturated
        {
            set { analogOutputSaturated = value; }
            get { return analogOutputSaturated; }
        }

        [XmlIgnore]
        public float Current
        {
            set { current = value; }
            get { return current; }
        }

        [XmlIgnore]
        public float DampingValue
        {
            set { dampingValue = value; }
            get { return dampingValue; }
        }

        /// <summary>
        /// Starts as default(DateTime) on a fresh or deserialized instance, because it is excluded
        /// from the XML.
        /// </summary>
        [XmlIgnore]
        public DateTime Date
        {
            set { date = value; }
            get { return date; }
        }

        [XmlIgnore]
        public PackedAscii Descriptor
        {
            set { descriptor = value; }
            get { return descriptor; }
        }

        /// <summary>
        /// Get-only, so through this property the value can only be read. It changes only by
        /// assigning the public deviceFunctionFlags field, and it stays 0 otherwise.
        /// </summary>
        [XmlIgnore]
        public byte DeviceFunctionFlags
        {
            get { return deviceFunctionFlags; }
        }

        [XmlIgnore]
        public int DeviceIdNumber
        {
            set { deviceIdNumber = value; }
            get { return deviceIdNumber; }
        }

        /// <summary>
        /// Returns whatever IFormattable object was stored, or null if none was. Callers formatting
        /// it must allow for null on a fresh or deserialized instance.
        /// </summary>
        [XmlIgnore]
        public IFormattable DeviceStatus
        {
            set { deviceStatus = value; }
            get { return deviceStatus; }
        }

        [XmlIgnore]
        public FieldDeviceStatus FieldDeviceStatus
        {
            set { fieldDeviceStatus = value; }
            get { return fieldDeviceStatus; }
        }

        [XmlIgnore]
        public uint FinalAssemblyNumber
        {
            set { finalAssemblyNumber = value; }
            get { return finalAssemblyNumber; }
        }

        [XmlIgnore]
        public float FourthVariable
        {
            set { fourthVariable = value; }
            get { return fourthVariable; }
        }

        [XmlIgnore]
        public UnitsCodes FVUnitsCode
        {
            set { fVUnitsCode = value; }
            get { return fVUnitsCode; }
        }

        [XmlIgnore]
        public byte HardwareRevision
        {
            set { hardwareRevision = value; }
            get { return hardwareRevision; }
        }

        [XmlIgnore]
        public float LowerRangeValue
        {
            set { lowerRangeValue = value; }
            get { return lowerRangeValue; }
        }

        [XmlIgnore]
        public float LowerSensorLimit
        {
            set { lowerSensorLimit = value; }
            get { return lowerSensorLimit; }
        }

        [XmlIgnore]
        public byte ManufacturerDeviceTypeCode
        {
            set { manufacturerDeviceTypeCode = value; }
            get { return manufacturerDeviceTypeCode; }
        }

        [XmlIgnore]
        public byte ManufacturerIdentificationCode
        {
            set { manufacturerIdentificationCode = value; }
            get { return manufacturerIdentificationCode; }
        }

        [XmlIgnore]
        public PackedAscii Message
        {
            set { message = value; }
            get { return message; }
        }

        [XmlIgnore]
        public float MinimumSpan
        {
            set { minimumSpan = value; }
            get { return minimumSpan; }
        }

        [XmlIgnore]
        public byte NumberOfPreambles
        {
            set { numberOfPreambles = value; }
            get { return numberOfPreambles; }
        }

        /// <summary>
        /// Shares the OperatingModeCodes type with OperatingMode2, but the two are independent
        /// fields. Setting one leaves the other unchanged.
        /// </summary>
        [XmlIgnore]
        public OperatingModeCodes OperatingMode1
        {
            set { operatingMode1 = value; }
            get { return operatingMode1; }
        }

        [XmlIgnore]
        public OperatingModeCodes OperatingMode2
        {
            set { operatingMode2 = value; }
            get { return operatingMode2; }
        }

        [XmlIgnore]
        public float PercentOfRange
        {
            set { percentOfRange = value; }
            get { return percentOfRange; }
        }

        [XmlIgnore]
        public byte PollingAddress
        {
            set { pollingAddress = value; }
            get { return pollingAddress; }
        }

        [XmlIgnore]
        public float PrimaryVariable
        {
            set { primaryVariable = value; }
            get { return primaryVariable; }
        }

        [XmlIgnore]
        public byte PrivateLabelDistributorCode
        {
            set { privateLabelDistributorCode = value; }
            get { return privateLabelDistributorCode; }
        }

        [XmlIgnore]
        public UnitsCodes PVUnitsCode
        {
            set { pVUnitsCode = value; }
            get { return pVUnitsCode; }
        }

        [XmlIgnore]
        public float SecondVariable
        {
            set { secondVariable = value; }
            get { return secondVariable; }
        }

        /// <summary>
        /// Kept separate from the PV, SV, TV and FV unit codes, so each of those five UnitsCodes
        /// values can differ.
        /// </summary>
        [XmlIgnore]
        public UnitsCodes SensorLimitUnitsCode
        {
            set { sensorLimitUnitsCode = value; }
            get { return sensorLimitUnitsCode; }
        }

        [XmlIgnore]
        public uint SensorSerialNumber
        {
            set { sensorSerialNumber = value; }
            get { return sensorSerialNumber; }
        }

        [XmlIgnore]
        public byte SoftwareRevision
        {
            set { softwareRevision = value; }
            get { return softwareRevision; }
        }

        [XmlIgnore]
        public UnitsCodes SVUnitsCode
        {
            set { sVUnitsCode = value; }
            get { return sVUnitsCode; }
        }

        [XmlIgnore]
        public PackedAscii Tag
        {
            set { tag = value; }
            get { return tag; }
        }

        [XmlIgnore]
        public float ThirdVariable
        {
            set { thirdVariable = value; }
            get { return thirdVariable; }
        }

        [XmlIgnore]
        public TransferFunctionCodes TransferFunctionCode
        {
            set { transferFunctionCode = value; }
            get { return transferFunctionCode; }
        }

        [XmlIgnore]
        public byte TransmitterSpecificCmdRevision
        {
            set { transmitterSpecificCmdRevision = value; }
            get { return transmitterSpecificCmdRevision; }
        }

        /// <summary>
        /// Like Address, this hands out and accepts the array by reference without copying it.
        /// </summary>
        [XmlIgnore]
        public byte[] TransmitterSpecificStatus
        {
            set { transmitterSpecificStatus = value; }
            get { return transmitterSpecificStatus; }
        }

        [XmlIgnore]
        public UnitsCodes TVUnitsCode
        {
            set { tVUnitsCode = value; }
            get { return tVUnitsCode; }
        }

        [XmlIgnore]
        public byte UniversalCommandRevision
        {
            set { universalCommandRevision = value; }
            get { return universalCommandRevision; }
        }

        [XmlIgnore]
        public float UpperRangeValue
        {
            set { upperRangeValue = value; }
            get { return upperRangeValue; }
        }

        [XmlIgnore]
        public float UpperSensorLimit
        {
            set { upperSensorLimit = value; }
            get { return upperSensorLimit; }
        }

        /// <summary>
        /// The backing field is already written as the "writeProtectCode" element. XML names are
        /// case-sensitive, so without XmlIgnore here the property would add a second
        /// "WriteProtectCode" element carrying the same byte.
        /// </summary>
        [XmlIgnore]
        public byte WriteProtectCode
        {
            set { writeProtectCode = value; }
            get { return writeProtectCode; }
        }
    }
}
