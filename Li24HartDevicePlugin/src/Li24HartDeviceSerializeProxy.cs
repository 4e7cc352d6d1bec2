/*
 * Holds one Li24 HART device's configuration and readback state as public fields, each mirrored by
 * a property of the ILi24HartDevice interface, so that XmlSerializer can store and restore a
 * snapshot of the device. Values come in either by setting a property or by writing a field
 * directly; both paths read and write the same storage and nothing is checked or converted. Only
 * the fields marked XmlElement are written out: input range, sensor and CJC setup, bias and wire
 * resistance compensation, current mode, alarm settings and the SSMod flags. Status blocks,
 * current limits, PV unit and the linearization and output tables are kept in memory only.
 */
using System;
using SerializeHelper;
using Li24HartCommandsLib;
using System.Windows.Forms;
using System.Xml.Serialization;
using HartUniversalCommandsLib;
using CommonsLib;
using ConvertersLib;
using CommandTransactionLib;
using SensorTypes = Li24HartCommandsLib.SensorTypes;

namespace Li24HartDevicePlugin
{
    /// <summary>
    /// Every member comes as a public field plus a property over it; when adding one, mark the
    /// property XmlIgnore and choose XmlElement or XmlIgnore on the field, because XmlSerializer
    /// writes public fields and public read/write properties alike and would otherwise emit the
    /// same value twice.
    /// </summary>
    public class Li24HartDeviceSerializeProxy : SerializeProxyDevice, IDevice, ILi24HartDevice
    {
        /// <summary>
        /// Has to stay ignored, since XmlSerializer cannot handle a member whose declared type is
        /// an interface such as IFormattable.
        /// </summary>
        [XmlIgnore]
        public IFormattable deviceStatus;

        [XmlElement]
        public InputRanges inputRange;

        [XmlElement]
        public SensorConnections sensorConnection;

        /// <summary>
        /// Holds the device-level CJCTypes, not the MyCJCTypes used by the InCjc combobox items;
        /// InCjc.GetRealCJCType maps the six MyCJCTypes cases onto three CJCTypes values, e.g.
        /// d2xTC_remoteCJC becomes dRemoteCJC, so that distinction is lost once it reaches this
        /// field.
        /// </summary>
        [XmlElement]
        public CJCTypes cJCType;

        /// <summary>
        /// SensorTypes here resolves to Li24HartCommandsLib through the using alias at the top,
        /// which keeps a same-named type from another imported namespace from being picked.
        /// </summary>
        [XmlElement]
        public SensorTypes sensorType;

        [XmlElement]
        public MeasureTypeCodes measureType;

        /// <summary>
        /// The external CJC value below is read in this unit, so the two are only meaningful
        /// together and both are persisted.
        /// </summary>
        [XmlElement]
        public UnitsCodes externalCJCUnit;

        [XmlElement]
        public float externalCJCValue;

        /// <summary>
        /// One unit serves both bias channels, biasChan0 and biasChan1.
        /// </summary>
        [XmlElement]
        public UnitsCodes biasUnit;

        [XmlElement]
        public float biasChan0;

        [XmlElement]
        public float biasChan1;

        /// <summary>
        /// One unit serves both wire resistance compensation values of channel 0 and channel 1.
        /// </summary>
        [XmlElement]
        public UnitsCodes wireResCompUnit;

        [XmlElement]
        public float wireResComp0;

        [XmlElement]
        public float wireResComp1;

        /// <summary>
        /// Stored as the raw IMode flags. The CMyImode implicit conversion tests the burn-in flags
        /// in the order 22.5, 21.75, 3.6, 3.55 mA and takes the first one fully set, falling back
        /// to Analog_Out. If both the 22.5 mA and 3.6 mA bits are set, it yields Burn_in_22_5mA.
        /// </summary>
        [XmlElement]
        public IMode iMode;

        /// <summary>
        /// Shares the SSModFlags type with sSMod below; both are persisted as separate elements.
        /// </summary>
        [XmlElement]
        public SSModFlags alarmMask;

        [XmlElement]
        public float customAlarmCurrent;

        /// <summary>
        /// Both current limits stay in memory only, so after deserializing they keep the float
        /// default of zero until set again.
        /// </summary>
        [XmlIgnore]
        public float lowCurrentLimit;

        [XmlIgnore]
        public float highCurrentLimit;

        [XmlElement]
        public SSModFlags sSMod;

        /// <summary>
        /// The ds33Status blocks are readback state; none of them is persisted, so a restored
        /// snapshot carries no status.
        /// </summary>
        [XmlIgnore]
        public ds33Status pVStatus;

        [XmlIgnore]
        public ds33Status sV1Status;

        [XmlIgnore]
        public ds33Status sV2Status;

        [XmlIgnore]
        public ds33Status iStatus;

        [XmlIgnore]
        public ds33Status compBlockCh1Status;

        [XmlIgnore]
        public ds33Status compBlockCh2Status;

        [XmlIgnore]
        public ds33Status inputBlockCh1Status;

        [XmlIgnore]
        public ds33Status inputBlockCh2Status;

        [XmlIgnore]
        public ds33Status inputBlockCJCStatus;

        [XmlIgnore]
        public ds33Status cJCBlockCh1Status;

        [XmlIgnore]
        public ds33Status cJCBlockCh2Status;

        /// <summary>
        /// Both point tables are left out of the XML, so a restored snapshot comes back with these
        /// arrays null.
        /// </summary>
        [XmlIgnore]
        public Point[] outTable;

        [XmlIgnore]
        public Point[] linTable;

        [XmlIgnore]
        public UnitsCodes pVUnitsCode;

        [XmlIgnore]
        public UserTableInfo linTableInfo;

        [XmlIgnore]
        public UserTableInfo outTableInfo;

        [XmlIgnore]
        public UserTableStatusFlags linTableStatus;

        [XmlIgnore]
        public UserTableStatusFlags outTableStatus;


        #region ILi24HartDevice Members

        /// <summary>
        /// Each property carries XmlIgnore so that only its backing field reaches the XML.
        /// </summary>
        [XmlIgnore]
        public IFormattable DeviceStatus
        {
            get
            {
                return deviceStatus;
            }
            set
            {
                deviceStatus = value;
            }
        }

        [XmlIgnore]
        public InputRanges InputRange
        {
            get
            {
                return inputRange;
            }
            set
            {
                inputRange = value;
            }
        }

        [XmlIgnore]
        public SensorConnections SensorConnection
        {
            get
            {
                return sensorConnection;
            }
            set
            {
                sensorConnection = value;
            }
        }

        [XmlIgnore]
        public CJCTypes CJCType
        {
            get
            {
                return cJCType;
            }
            set
            {
                cJCType = value;
            }
        }

        [XmlIgnore]
        public SensorTypes SensorType
        {
            get
            {
                return sensorType;
            }
            set
            {
                sensorType = value;
            }
        }

        [XmlIgnore]
        public MeasureTypeCodes MeasureType
        {
            get
            {
                return measureType;
            }
            set
            {
                measureType = value;
            }
        }

        [XmlIgnore]
        public UnitsCodes ExternalCJCUnit
        {
            get
            {
                return externalCJCUnit;
            }
            set
            {
                externalCJCUnit = value;
            }
        }

        [XmlIgnore]
        public float ExternalCJCValue
        {
            get
            {
                return externalCJCValue;
            }
            set
            {
                externalCJCValue = value;
            }
        }

        [XmlIgnore]
        public UnitsCodes BiasUnit
        {
            get
            {
                return biasUnit;
            }
            set
            {
                biasUnit = value;
            }
        }

        [XmlIgnore]
        public float BiasChan0
        {
            get
            {
                return biasChan0;
            }
            set
            {
                biasChan0 = value;
            }
        }

        [XmlIgnore]
        public float BiasChan1
        {
            get
            {
                return biasChan1;
            }
            set
            {
                biasChan1 = value;
            }
        }

        [XmlIgnore]
        public UnitsCodes WireResCompUnit
        {
            get
            {
                return wireResCompUnit;
            }
            set
            {
                wireResCompUnit = value;
            }
        }

        [XmlIgnore]
        public float WireResComp0
        {
            get
            {
                return wireResComp0;
            }
            set
            {
                wireResComp0 = value;
            }
        }

        [XmlIgnore]
        public float WireResComp1
        {
            get
            {
                return wireResComp1;
            }
            set
            {
                wireResComp1 = value;
            }
        }

        [XmlIgnore]
        public IMode IMode
        {
            get
            {
                return iMode;
            }
            set
            {
                iMode = value;
            }
        }

        [XmlIgnore]
        public SSModFlags AlarmMask
        {
            get
            {
                return alarmMask;
            }
            set
            {
                alarmMask = value;
            }
        }

        [XmlIgnore]
        public float CustomAlarmCurrent
        {
            get
            {
                return customAlarmCurrent;
            }
            set
            {
                customAlarmCurrent = value;
            }
        }

        [XmlIgnore]
        public float LowCurrentLimit
        {
            get
            {
                return lowCurrentLimit;
            }
            set
            {
                lowCurrentLimit = value;
            }
        }

        [XmlIgnore]
        public float HighCurrentLimit
        {
            get
            {
                return highCurrentLimit;
            }
            set
            {
                highCurrentLimit = value;
            }
        }

        [XmlIgnore]
        public SSModFlags SSMod
        {
            get
            {
                return sSMod;
            }
            set
            {
                sSMod = value;
            }
        }

        [XmlIgnore]
        public ds33Status PVStatus
        {
            get
            {
                return pVStatus;
            }
            set
            {
                pVStatus = value;
            }
        }

        [XmlIgnore]
        public ds33Status SV1Status
        {
            get
            {
                return sV1Status;
            }
            set
            {
                sV1Status = value;
            }
        }

        [XmlIgnore]
        public ds33Status SV2Status
        {
            get
            {
                return sV2Status;
            }
            set
            {
                sV2Status = value;
            }
        }

        [XmlIgnore]
        public ds33Status IStatus
        {
            get
            {
                return iStatus;
            }
            set
            {
                iStatus = value;
            }
        }

        [XmlIgnore]
        public ds33Status CompBlockCh1Status
        {
            get
            {
                return compBlockCh1Status;
            }
            set
            {
                compBlockCh1Status = value;
            }
        }

        [XmlIgnore]
        public ds33Status CompBlockCh2Status
        {
            get
            {
                return compBlockCh2Status;
            }
            set
            {
                compBlockCh2Status = value;
            }
        }

        [XmlIgnore]
        public ds33Status InputBlockCh1Status
        {
            get
            {
                return inputBlockCh1Status;
            }
            set
            {
                inputBlockCh1Status = value;
            }
        }

        [XmlIgnore]
        public ds33Status InputBlockCh2Status
        {
            get
            {
                return inputBlockCh2Status;
            }
            set
            {
                inputBlockCh2Status = value;
            }
        }

        [XmlIgnore]
        public ds33Status InputBlockCJCStatus
        {
            get
            {
                return inputBlockCJCStatus;
            }
            set
            {
                inputBlockCJCStatus = value;
            }
        }

        [XmlIgnore]
        public ds33Status CJCBlockCh1Status
        {
            get
            {
                return cJCBlockCh1Status;
            }
            set
            {
                cJCBlockCh1Status = value;
            }
        }

        [XmlIgnore]
        public ds33Status CJCBlockCh2Status
        {
            get
            {
                return cJCBlockCh2Status;
            }
            set
            {
                cJCBlockCh2Status = value;
            }
        }

        [XmlIgnore]
        public Point[] OutTable
        {
            get
            {
                return outTable;
            }
            // The setter keeps the caller's array reference and makes no copy, so later changes to
            // that array are seen through this property.
            set
            {
                outTable = value;
            }
        }

        /// <summary>
        /// Get-only, as are the members that follow; linTable, pVUnitsCode and the table info and
        /// status fields can only be changed by writing the public field directly.
        /// </summary>
        [XmlIgnore]
        public Point[] LinTable
        {
            get
            {
                return linTable;
            }
        }

        [XmlIgnore]
        public UnitsCodes PVUnitsCode
        {
            get
            {
                return pVUnitsCode;
            }
        }

        [XmlIgnore]
        public UserTableInfo LinTableInfo
        {
            get
            {
                return linTableInfo;
            }
        }

        /// <summary>
        /// Unlike the members above it carries no XmlIgnore; it has no setter, and its value
        /// changes only through the outTableInfo field.
        /// </summary>
        public UserTableInfo OutTableInfo
        {
            get
            {
                return outTableInfo;
            }
        }

        public UserTableStatusFlags OutTableStatus
        {
            get
            {
                return outTableStatus;
            }
        }

        public UserTableStatusFlags LinTableStatus
        {
            get
            {
                return linTableStatus;
            }
        }
        #endregion
    }
}
