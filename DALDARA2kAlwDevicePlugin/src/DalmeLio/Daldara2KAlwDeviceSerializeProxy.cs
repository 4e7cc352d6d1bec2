/*
 * Holds one device's configuration and identity values in public fields. Only the alarm
 * configuration, filtration, long tag and start point fields carry [XmlElement], so these four are
 * the values written to XML and every other field carries [XmlIgnore]. Most properties wrap one
 * field each and are themselves [XmlIgnore], so each persisted value appears once in the XML,
 * under its field name. The revision and AIFB mode properties have getters only, so code that
 * fills them must assign the public fields directly.
 */
using System;
using System.Xml.Serialization;
using HartUniversalCommandsLib;
using SerializeHelper;
using Mpc5CommandsLib;
using System.Xml.Schema;
using System.Xml;
using CommandTransactionLib;

namespace DalmeLio
{
    /// <summary>
    /// XmlSerializer reads and writes public fields, so the attribute on each field decides whether
    /// that value is kept in the XML; removing an [XmlIgnore] adds that value to the output.
    /// </summary>
    public class Daldara2KAlwDeviceSerializeProxy : SerializeProxyDevice, IDevice, IMPC5Device
    {
        #region Fields
        /// <summary>
        /// The sensor and current trim points are not persisted, so after deserialization they hold
        /// their defaults until code sets them again.
        /// </summary>
        [XmlIgnore]
        public UnitsCodes sensorTrimPointsUnit;
        [XmlIgnore]
        public float sensorLowerTrimPoint;
        [XmlIgnore]
        public float sensorUpperTrimPoint;
        [XmlIgnore]
        public UnitsCodes currentTrimPointsUnit;
        [XmlIgnore]
        public float currentLowerTrimPoint;
        [XmlIgnore]
        public float currentUpperTrimPoint;
        /// <summary>
        /// Stored as a plain int so the XML holds a number; the AlarmConfiguration property casts
        /// it to and from AlarmConfigFlags.
        /// </summary>
        [XmlElement]
        public int alarmConfiguration;
        /// <summary>
        /// Persisted as an XML element; the Filtration property reads and writes this field with no
        /// range check, so any byte value 0 to 255 is accepted.
        /// </summary>
        [XmlElement]
        public Byte filtration;
        /// <summary>
        /// Each revision starts as Revision(0, 0), and that value stays in place until code assigns
        /// the field, because the matching properties have no setter.
        /// </summary>
        [XmlIgnore]
        public Revision cpuHardwareRevision = new Revision(0, 0);
        [XmlIgnore]
        public Revision cpuSoftwareRevision = new Revision(0, 0);
        [XmlIgnore]
        public Revision masterSoftwareRevision = new Revision(0, 0);
        [XmlIgnore]
        public Revision slaveSoftwareRevision = new Revision(0, 0);
        [XmlIgnore]
        public Revision adcHardwareRevision = new Revision(0, 0);
        [XmlIgnore]
        public Revision hartSoftwareRevision = new Revision(0, 0);
        [XmlIgnore]
        public String productCode;
        [XmlIgnore]
        public UnitsCodes maxWorkPressureUnit;
        [XmlIgnore]
        public float maxWorkPressure;
        [XmlIgnore]
        public UnitsCodes minWorkPressureUnit;
        [XmlIgnore]
        public float minWorkPressure;
        [XmlIgnore]
        public UnitsCodes maxWorkTemperatureUnit;
        [XmlIgnore]
        public float maxWorkTemperature;
        [XmlIgnore]
        public UnitsCodes minWorkTemperatureUnit;
        [XmlIgnore]
        public float minWorkTemperature;
        /// <summary>
        /// The long tag and the start point are persisted, and the LongTag and StartPointRad
        /// properties are ignored, so renaming these fields changes the XML element names.
        /// </summary>
        [XmlElement]
        public string longTag;
        [XmlElement]
        public float startPointRad;
        /// <summary>
        /// The AIFB mode is not persisted, and the AIFBMode property exposes it read-only.
        /// </summary>
        [XmlIgnore]
        public AIFBModeFlags aifbMode;
        #endregion Fields

        #region Properties
        /// <summary>
        /// Properties are ignored so the serializer does not write a second copy of the value
        /// already written through the field.
        /// </summary>
        [XmlIgnore]
        public UnitsCodes SensorTrimPointsUnit { get { return sensorTrimPointsUnit; } set { sensorTrimPointsUnit = value; } }
        [XmlIgnore]
        public float SensorLowerTrimPoint { get { return sensorLowerTrimPoint; } set { sensorLowerTrimPoint = value; } }
        [XmlIgnore]
        public float SensorUpperTrimPoint { get { return sensorUpperTrimPoint; } set { sensorUpperTrimPoint = value; } }
        [XmlIgnore]
        public UnitsCodes CurrentTrimPointsUnit { get { return currentTrimPointsUnit; } set { currentTrimPointsUnit = value; } }
        [XmlIgnore]
        public float CurrentLowerTrimPoint
        {
            get { return currentLowerTrimPoint; }
            set
            {
                currentLowerTrimPoint = value;
            }
        }
        [XmlIgnore]
        public float CurrentUpperTrimPoint
        {
            get { return currentUpperTrimPoint; }
            set
            {
                currentUpperTrimPoint = value;
            }
        }
        
        /// <summary>
        /// The cast is unchecked both ways, so any int round-trips unchanged, including bits with
        /// no named flag; for example 5 becomes the flags for bits 0 and 2, and converts back to 5.
        /// </summary>
        [XmlIgnore]
        public AlarmConfigFlags AlarmConfiguration { get { return (AlarmConfigFlags)alarmConfiguration; } set { alarmConfiguration = (int)value; } }
        [XmlIgnore]
        public Byte Filtration
        {
            get { return filtration; }
            set
            {
                filtration = value;
            }
        }

        [XmlIgnore]
        public String ProductCode { get { return productCode; } set { productCode = value; } }
        [XmlIgnore]
        public UnitsCodes MaxWorkPressureUnit { get { return maxWorkPressureUnit; } set { maxWorkPressureUnit = value; }}
        [XmlIgnore]
        public float MaxWorkPressure { get { return maxWorkPressure; } set { maxWorkPressure = value; } }
        [XmlIgnore]
        public UnitsCodes MinWorkPressureUnit { get { return minWorkPressureUnit; } set { minWorkPressureUnit = value; } }
        [XmlIgnore]
        public float MinWorkPressure { get { return minWorkPressure; } set { minWorkPressure = value; } }
        [XmlIgnore]
        public UnitsCodes MaxWorkTemperatureUnit { get { return maxWorkTemperatureUnit; } set { maxWorkTemperatureUnit = value; } }
        [XmlIgnore]
        public float MaxWorkTemperature { get { return maxWorkTemperature; } set { maxWorkTemperature = value; } }
        [XmlIgnore]
        public UnitsCodes MinWorkTemperatureUnit { get { return minWorkTemperatureUnit; } set { minWorkTemperatureUnit = value; } }
        [XmlIgnore]
        public float MinWorkTemperature { get { return minWorkTemperature; } set { minWorkTemperature = value; } }
        [XmlIgnore]
        public string LongTag { get { return longTag; } set { longTag = value; } }
        [XmlIgnore]
        public float StartPointRad { get { return startPointRad; } set { startPointRad = value; } }
        [XmlIgnore]
        public IFormattable DeviceStatus
        {
            get { return null; }
        }

        /// <summary>
        /// The revision properties are read-only, so values read from a device have to be written
        /// into the matching public fields.
        /// </summary>
        [XmlIgnore]
        public Revision CpuHardwareRevision
        {
            get { return cpuHardwareRevision; }
        }

        [XmlIgnore]
        public Revision CpuSoftwareRevision
        {
            get { return cpuSoftwareRevision; }
        }

        [XmlIgnore]
        public Revision MasterSoftwareRevision
        {
            get { return masterSoftwareRevision; }
        }

        [XmlIgnore]
        public Revision SlaveSoftwareRevision
        {
            get { return slaveSoftwareRevision; }
        }

        [XmlIgnore]
        public Revision AdcHardwareRevision
        {
            get { return adcHardwareRevision; }
        }

        [XmlIgnore]
        public Revision HartSoftwareRevision
        {
            get { return hartSoftwareRevision; }
        }

        /// <summary>
        /// Unlike the other properties this one has no [XmlIgnore], but it only returns the ignored
        /// aifbMode field.
        /// </summary>
        public AIFBModeFlags AIFBMode
        {
            get { return aifbMode; }
        }
        #endregion Properties
    }
}
