/*
 * Holds the values that HART universal and common practice commands read from a field device, and
 * builds the long frame address from some of them. Code in the same assembly fills the properties
 * through their internal setters, while other code can only read them; FieldDeviceStatus alone has
 * a public setter. The two-argument constructor chains to the parameterless one, so the defaults
 * are in place before the manufacturer and device type codes are stored. Address then combines
 * those codes with DeviceIdNumber each time it is read.
 */
using System;
using CommandTransactionLib;
using CommonsLib;
using HartFrameLib;

namespace HartUniversalCommandsLib
{
    //------------------------------------------------------------------------------
    /// <summary>
    /// What the universal and common practice commands read from a HART device.
    /// </summary>
    public class HartUniversalDevice : IHartUniversalDevice
    {
        /// <summary>
        /// Sets defaults that hold until a response is stored: 5 preambles and today's date. The
        /// packed ASCII tag, descriptor and message start empty with sizes 8, 16 and 32. The
        /// transmitter specific status is a zeroed 17-byte buffer, and the analog output and field
        /// device status objects are new, so none of these reference properties is null when first
        /// read.
        /// </summary>
        public HartUniversalDevice()
        {
            NumberOfPreambles         = 5;
            Tag                       = new PackedAscii(string.Empty, 8);
            Descriptor                = new PackedAscii(string.Empty, 16);
            Message                   = new PackedAscii(string.Empty, 32);
            Date                      = DateTime.Today;
            TransmitterSpecificStatus = new byte[17];
            AnalogOutputSaturated     = new _24BitUInt();
            AnalogOutputFixed         = new _24BitUInt();
            FieldDeviceStatus         = new FieldDeviceStatus();
        }

        public HartUniversalDevice(byte manufacturerIdentificationCode, byte manufacturerDeviceTypeCode)
            : this()
        {
            // Both codes feed Address and ToString, so a device built this way can be addressed
            // and named before any identity response has been stored.
            ManufacturerIdentificationCode = manufacturerIdentificationCode;
            ManufacturerDeviceTypeCode     = manufacturerDeviceTypeCode;
        }

        /// <summary>
        /// The long frame address: primary master, manufacturer, device type and device id.
        /// </summary>
        public byte[] Address
        {
            get
            {
                // Builds a new 5-byte array on every read. The first byte keeps only the low 6
                // bits of the manufacturer code and sets bit 0x80. The last three bytes are the
                // low 24 bits of DeviceIdNumber, most significant first. For example, manufacturer
                // 0x26, device type 0x05 and id 0x123456 give A6 05 12 34 56, while manufacturer
                // 0x4A would give 0x8A because its top two bits are masked off.
                return new byte[] {
                    (byte)(0x80 | (ManufacturerIdentificationCode & 0x3F)),
                    ManufacturerDeviceTypeCode,
                    (byte)(DeviceIdNumber >> 16),
                    (byte)(DeviceIdNumber >> 8),
                    (byte)DeviceIdNumber };
            }
        }

        public PackedAscii Tag { get; internal set; }
        public PackedAscii Message { get; internal set; }
        public PackedAscii Descriptor { get; internal set; }
        public DateTime Date { get; internal set; }
        public float UpperRangeValue { get; internal set; }
        public float LowerRangeValue { get; internal set; }
        public float DampingValue { get; internal set; }
        public byte WriteProtectCode { get; internal set; }
        public byte PrivateLabelDistributorCode { get; internal set; }
        public byte AlarmSelectCode { get; internal set; }
        public TransferFunctionCodes TransferFunctionCode { get; internal set; }
        public UnitsCodes PVUnitsCode { get; internal set; }
        public uint SensorSerialNumber { get; internal set; }
        public UnitsCodes SensorLimitUnitsCode { get; internal set; }
        public float UpperSensorLimit { get; internal set; }
        public float LowerSensorLimit { get; internal set; }
        public float MinimumSpan { get; internal set; }
        public uint FinalAssemblyNumber { get; internal set; }
        public OperatingModeCodes OperatingMode1 { get; internal set; }
        public OperatingModeCodes OperatingMode2 { get; internal set; }
        public _24BitUInt AnalogOutputSaturated { get; internal set; }
        public _24BitUInt AnalogOutputFixed { get; internal set; }
        public float PercentOfRange { get; internal set; }
        public float Current { get; internal set; }
        public float PrimaryVariable { get; internal set; }
        public float SecondVariable { get; internal set; }
        public UnitsCodes SVUnitsCode { get; internal set; }
        public float ThirdVariable { get; internal set; }
        public UnitsCodes TVUnitsCode { get; internal set; }
        public float FourthVariable { get; internal set; }
        public UnitsCodes FVUnitsCode { get; internal set; }
        public byte PollingAddress { get; internal set; }
        public byte ManufacturerIdentificationCode { get; internal set; }
        public byte ManufacturerDeviceTypeCode { get; internal set; }
        public byte NumberOfPreambles { get; internal set; }
        public byte UniversalCommandRevision { get; internal set; }
        public byte TransmitterSpecificCmdRevision { get; internal set; }
        public byte SoftwareRevision { get; internal set; }
        public byte HardwareRevision { get; internal set; }
        public byte DeviceFunctionFlags { get; internal set; }
        public int DeviceIdNumber { get; internal set; }
        /// <summary>
        /// The private setter fixes which array is held, but callers can still change its bytes in
        /// place.
        /// </summary>
        public byte[] TransmitterSpecificStatus { get; private set; }
        public FieldDeviceStatus FieldDeviceStatus { get; set; }

        public IFormattable DeviceStatus
        {
            // Returns the same object as FieldDeviceStatus, exposed only through IFormattable.
            get { return FieldDeviceStatus; }
        }

        public override string ToString()
        {
            // Both name lookups use the stored codes, and the device type name is looked up with
            // the manufacturer code as well as the type code.
            return string.Format("{0} {1}",
                ManufacturerNames.GetName(ManufacturerIdentificationCode),
                DeviceTypeNames.GetName(ManufacturerIdentificationCode, ManufacturerDeviceTypeCode));
        }
    }
}
