/*
 * Read-only view of the values the universal commands decode: identity and revisions, tag,
 * descriptor and message, ranges, sensor limits, process variables with their units, and status.
 * Only FieldDeviceStatus has a setter.
 */
using System;
using CommandTransactionLib;
using CommonsLib;
using ConvertersLib;
using HartFrameLib;

namespace HartUniversalCommandsLib
{
    //------------------------------------------------------------------------------
    public interface IHartUniversalDevice : IDevice
    {
        byte[] Address { get; }

        PackedAscii Tag { get; }

        PackedAscii Message { get; }

        PackedAscii Descriptor { get; }

        DateTime Date { get; }

        float UpperRangeValue { get; }

        float LowerRangeValue { get; }

        float DampingValue { get; }

        byte WriteProtectCode { get; }

        byte PrivateLabelDistributorCode { get; }

        byte AlarmSelectCode { get; }

        TransferFunctionCodes TransferFunctionCode { get; }

        UnitsCodes PVUnitsCode { get; }
        
        /// <summary>
        /// The serial number and final assembly number are 24-bit values in replies but are exposed
        /// as uint.
        /// </summary>
        uint SensorSerialNumber { get; }
        
        UnitsCodes SensorLimitUnitsCode { get; }
        
        float UpperSensorLimit { get; }
        
        float LowerSensorLimit { get; }
        
        float MinimumSpan { get; }
        
        uint FinalAssemblyNumber { get; }

        OperatingModeCodes OperatingMode1 { get; }

        OperatingModeCodes OperatingMode2 { get; }

        _24BitUInt AnalogOutputSaturated { get; }

        _24BitUInt AnalogOutputFixed { get; }

        float PercentOfRange { get; }

        float Current { get; }

        float PrimaryVariable { get; }

        float SecondVariable { get; }

        UnitsCodes SVUnitsCode { get; }

        float ThirdVariable { get; }

        UnitsCodes TVUnitsCode { get; }

        float FourthVariable { get; }

        UnitsCodes FVUnitsCode { get; }

        byte PollingAddress { get; }

        byte ManufacturerIdentificationCode { get; }

        byte ManufacturerDeviceTypeCode { get; }

        byte NumberOfPreambles { get; }

        byte UniversalCommandRevision { get; }

        byte TransmitterSpecificCmdRevision { get; }

        byte SoftwareRevision { get; }

        byte HardwareRevision { get; }

        byte DeviceFunctionFlags { get; }

        /// <summary>
        /// A 24-bit id widened to int.
        /// </summary>
        int DeviceIdNumber { get; }

        byte[] TransmitterSpecificStatus { get; }

        /// <summary>
        /// The new modifier redeclares the FieldDeviceStatus member of IDevice with both get and
        /// set, so it can be assigned through this interface.
        /// </summary>
        new FieldDeviceStatus FieldDeviceStatus { get; set; }
    }
}
