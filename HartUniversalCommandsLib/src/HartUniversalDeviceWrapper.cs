/*
 * Gives device-specific types the universal HART members by forwarding each one to a wrapped
 * HartUniversalDevice. Nothing is cached: every read goes to the wrapped device, so a wrapper
 * always shows the device's current values. FieldDeviceStatus is the only member that can also be
 * written, and writes reach the wrapped device. The implicit conversion hands back the wrapped
 * instance, so a wrapper can be passed wherever a HartUniversalDevice is expected.
 */
using System;
using CommandTransactionLib;
using CommonsLib;
using HartFrameLib;

namespace HartUniversalCommandsLib
{
    //------------------------------------------------------------------------------
    /// <summary>
    /// Base of the device-specific views of a HART device: it passes the universal members on to
    /// the device it wraps. It can't derive from HartUniversalDevice, since every wrapper declares
    /// conversions to and from it.
    /// </summary>
    public class HartUniversalDeviceWrapper : IHartUniversalDevice
    {
        /// <summary>
        /// Fixed at construction. The constructor does not check for null, and with null every
        /// forwarded member throws NullReferenceException when accessed.
        /// </summary>
        private readonly HartUniversalDevice device;

        public HartUniversalDeviceWrapper(HartUniversalDevice device)
        {
            this.device = device;
        }

        /// <summary>
        /// Returns the wrapped device itself rather than a new one, so later changes made through
        /// either reference are visible through the other. A null wrapper throws
        /// NullReferenceException here.
        /// </summary>
        public static implicit operator HartUniversalDevice(HartUniversalDeviceWrapper wrapper)
        {
            return wrapper.device;
        }

        public byte[] Address => device.Address;
        public PackedAscii Tag => device.Tag;
        public PackedAscii Message => device.Message;
        public PackedAscii Descriptor => device.Descriptor;
        public DateTime Date => device.Date;
        public float UpperRangeValue => device.UpperRangeValue;
        public float LowerRangeValue => device.LowerRangeValue;
        public float DampingValue => device.DampingValue;
        public byte WriteProtectCode => device.WriteProtectCode;
        public byte PrivateLabelDistributorCode => device.PrivateLabelDistributorCode;
        public byte AlarmSelectCode => device.AlarmSelectCode;
        public TransferFunctionCodes TransferFunctionCode => device.TransferFunctionCode;
        public UnitsCodes PVUnitsCode => device.PVUnitsCode;
        public uint SensorSerialNumber => device.SensorSerialNumber;
        public UnitsCodes SensorLimitUnitsCode => device.SensorLimitUnitsCode;
        public float UpperSensorLimit => device.UpperSensorLimit;
        public float LowerSensorLimit => device.LowerSensorLimit;
        public float MinimumSpan => device.MinimumSpan;
        public uint FinalAssemblyNumber => device.FinalAssemblyNumber;
        public OperatingModeCodes OperatingMode1 => device.OperatingMode1;
        public OperatingModeCodes OperatingMode2 => device.OperatingMode2;
        public _24BitUInt AnalogOutputSaturated => device.AnalogOutputSaturated;
        public _24BitUInt AnalogOutputFixed => device.AnalogOutputFixed;
        /// <summary>
        /// The live readings below come from the device each time they are read. Two reads may
        /// therefore differ if the device is updated between them.
        /// </summary>
        public float PercentOfRange => device.PercentOfRange;
        public float Current => device.Current;
        public float PrimaryVariable => device.PrimaryVariable;
        public float SecondVariable => device.SecondVariable;
        public UnitsCodes SVUnitsCode => device.SVUnitsCode;
        public float ThirdVariable => device.ThirdVariable;
        public UnitsCodes TVUnitsCode => device.TVUnitsCode;
        public float FourthVariable => device.FourthVariable;
        public UnitsCodes FVUnitsCode => device.FVUnitsCode;
        public byte PollingAddress => device.PollingAddress;
        public byte ManufacturerIdentificationCode => device.ManufacturerIdentificationCode;
        public byte ManufacturerDeviceTypeCode => device.ManufacturerDeviceTypeCode;
        public byte NumberOfPreambles => device.NumberOfPreambles;
        public byte UniversalCommandRevision => device.UniversalCommandRevision;
        public byte TransmitterSpecificCmdRevision => device.TransmitterSpecificCmdRevision;
        public byte SoftwareRevision => device.SoftwareRevision;
        public byte HardwareRevision => device.HardwareRevision;
        public byte DeviceFunctionFlags => device.DeviceFunctionFlags;
        public int DeviceIdNumber => device.DeviceIdNumber;
        public byte[] TransmitterSpecificStatus => device.TransmitterSpecificStatus;
        /// <summary>
        /// This is the only writable member. The setter stores the value straight into the wrapped
        /// device.
        /// </summary>
        public FieldDeviceStatus FieldDeviceStatus
        {
            get { return device.FieldDeviceStatus; }
            set { device.FieldDeviceStatus = value; }
        }

        /// <summary>
        /// Exposed only as IFormattable, so callers can format the status but get no other members
        /// through this property.
        /// </summary>
        public IFormattable DeviceStatus => device.DeviceStatus;
    }
}
