/*
 * Implements ILi24HartDevice as a plain holder of configuration values: input range, sensor
 * connection and type, CJC settings, bias and wire-resistance compensation, current mode, alarm
 * settings and current limits. Each of these is an auto-property that stores exactly what a caller
 * assigns and returns it unchanged, with no device communication, no validation and no unit
 * conversion. No call order is needed; any property can be set or read at any time.
 */
using System;
using InterfacesLib;
using HartUniversalCommandsLib;
using Li24HartCommandsLib;
using SensorTypes = Li24HartCommandsLib.SensorTypes;
using ValueWithUnitLib;

namespace Li24HartDevicePlugin
{
    class Config2DeviceProxy: ILi24HartDevice
    {
        public Config2DeviceProxy(ReportSection section) 
        {
        }

        #region ILi24HartDevice Members

        /// <summary>
        /// Until assigned, each enum-typed property in this region reads as its type's zero value
        /// and each float property reads as 0.
        /// </summary>
        public InputRanges InputRange
        {
            get;
            set;
        }

        public SensorConnections SensorConnection
        {
            get;
            set;
        }

        public CJCTypes CJCType
        {
            get;
            set;
        }

        public SensorTypes SensorType
        {
            get;
            set;
        }

        public MeasureTypeCodes MeasureType
        {
            get;
            set;
        }

        /// <summary>
        /// Unit for ExternalCJCValue; the two are stored independently, so changing this unit
        /// leaves the stored value's number as it was.
        /// </summary>
        public UnitsCodes ExternalCJCUnit
        {
            get;
            set;
        }

        public float ExternalCJCValue
        {
            get;
            set;
        }

        /// <summary>
        /// One unit applies to both BiasChan0 and BiasChan1; setting it does not rescale either
        /// channel's stored bias.
        /// </summary>
        public UnitsCodes BiasUnit
        {
            get;
            set;
        }

        public float BiasChan0
        {
            get;
            set;
        }

        public float BiasChan1
        {
            get;
            set;
        }

        /// <summary>
        /// One unit applies to both WireResComp0 and WireResComp1; as with the bias unit, changing
        /// it does not convert the stored values.
        /// </summary>
        public UnitsCodes WireResCompUnit
        {
            get;
            set;
        }

        public float WireResComp0
        {
            get;
            set;
        }

        public float WireResComp1
        {
            get;
            set;
        }

        /// <summary>
        /// SSMod and AlarmMask use the same SSModFlags type, so the same flag values apply to both;
        /// each is stored as the combination given.
        /// </summary>
        public SSModFlags SSMod
        {
            get;
            set;
        }

        public IMode IMode
        {
            get;
            set;
        }

        public SSModFlags AlarmMask
        {
            get;
            set;
        }

        /// <summary>
        /// Kept apart from LowCurrentLimit and HighCurrentLimit; nothing here checks it against
        /// them.
        /// </summary>
        public float CustomAlarmCurrent
        {
            get;
            set;
        }

        /// <summary>
        /// LowCurrentLimit and HighCurrentLimit are stored separately, and nothing here keeps the
        /// low limit below the high limit.
        /// </summary>
        public float LowCurrentLimit
        {
            get;
            set;
        }

        public float HighCurrentLimit
        {
            get;
            set;
        }
        #endregion

        #region ILi24HartDevice Members


        public ds33Status PVStatus
        {
            get { throw new NotImplementedException(); }
        }

        public ds33Status SV1Status
        {
            get { throw new NotImplementedException(); }
        }

        public ds33Status SV2Status
        {
            get { throw new NotImplementedException(); }
        }

        public ds33Status IStatus
        {
            get { throw new NotImplementedException(); }
        }

        public ds33Status CompBlockCh1Status
        {
            get { throw new NotImplementedException(); }
        }

        public ds33Status CompBlockCh2Status
        {
            get { throw new NotImplementedException(); }
        }

        
        public ds33Status InputBlockCh1Status
        {
            get { throw new NotImplementedException(); }
        }

        public ds33Status InputBlockCh2Status
        {
            get { throw new NotImplementedException(); }
        }

        public ds33Status InputBlockCJCStatus
        {
            get { throw new NotImplementedException(); }
        }

        public ds33Status CJCBlockCh1Status
        {
            get { throw new NotImplementedException(); }
        }

        public ds33Status CJCBlockCh2Status
        {
            get { throw new NotImplementedException(); }
        }

        public CommonsLib.Point[] OutTable
        {
            get { throw new NotImplementedException(); }
        }

        public CommonsLib.Point[] LinTable
        {
            get { throw new NotImplementedException(); }
        }

        public UnitsCodes PVUnitsCode
        {
            get { throw new NotImplementedException(); }
        }

        public UserTableInfo LinTableInfo
        {
            get { throw new NotImplementedException(); }
        }

        public UserTableInfo OutTableInfo
        {
            get { throw new NotImplementedException(); }
        }

        public UserTableStatusFlags OutTableStatus
        {
            get { throw new NotImplementedException(); }
        }

        public UserTableStatusFlags LinTableStatus
        {
            get { throw new NotImplementedException(); }
        }

        #endregion
    }
}
