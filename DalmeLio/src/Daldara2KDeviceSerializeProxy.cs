/*
 * Holds a device's configuration as public fields, each paired with a property that reads and
 * writes that same field, so a value set through either one lands in one place. Under XML
 * serialization only four fields are written and read: alarm configuration, filtration, long tag
 * and start point. Every other field and every property carries XmlIgnore. The trim points, work
 * limits, units and product code therefore live only in memory and come back at their defaults
 * after a round trip.
 */
using System;
using System.Xml.Serialization;
using SerializeHelper;
using MpcCommandsLib;
using HartUniversalCommandsLib;
using CommonsLib;

namespace DalmeLio
{
    /// <summary>
    /// Besides the serializable base class, the type implements two device interfaces, so the same
    /// object can be passed to code that takes either one.
    /// </summary>
    public class Daldara2KDeviceSerializeProxy: SerializeProxyDevice, CommandTransactionLib.IDevice, IMPCDevice
    {
        /// <summary>
        /// Trim points and their unit stay out of the XML; each unit field goes with the two values
        /// that follow it.
        /// </summary>
        [XmlIgnore()]
        public UnitsCodes sensorTrimPointsUnit;
        [XmlIgnore()]
        public UnitsCodes SensorTrimPointsUnit { get { return sensorTrimPointsUnit; } set { sensorTrimPointsUnit = value; } }
        [XmlIgnore()]
        public Single sensorLowerTrimPoint;
        [XmlIgnore()]
        public Single SensorLowerTrimPoint { get { return sensorLowerTrimPoint; } set { sensorLowerTrimPoint = value; } }
        [XmlIgnore()]
        public Single sensorUpperTrimPoint;
        [XmlIgnore()]
        public Single SensorUpperTrimPoint { get { return sensorUpperTrimPoint; }set { sensorUpperTrimPoint = value; } }
        [XmlIgnore()]
        public UnitsCodes currentTrimPointsUnit;
        [XmlIgnore()]
        public UnitsCodes CurrentTrimPointsUnit { get { return currentTrimPointsUnit; } set { currentTrimPointsUnit = value; } }
        [XmlIgnore()]
        public Single currentLowerTrimPoint;
        [XmlIgnore()]
        public Single CurrentLowerTrimPoint { get { return currentLowerTrimPoint; } set { currentLowerTrimPoint = value; } }
        [XmlIgnore()]
        public Single currentUpperTrimPoint;
        [XmlIgnore()]
        public Single CurrentUpperTrimPoint { get { return currentUpperTrimPoint; } set { currentUpperTrimPoint = value; } }
        /// <summary>
        /// Stored as a plain integer so the XML element holds a number rather than enum names; the
        /// property casts both ways, so any combination of flags survives the round trip as its
        /// integer value.
        /// </summary>
        [XmlElement()]
        public Int32 alarmConfiguration;
        /// <summary>
        /// Ignored because its field already carries the value; serializing both would write it
        /// twice.
        /// </summary>
        [XmlIgnore()]
        public AlarmConfigFlags AlarmConfiguration { get { return (AlarmConfigFlags)alarmConfiguration; } set { alarmConfiguration = (Int32)value; } }
        /// <summary>
        /// One of the four persisted values; the property passes it through with no range check.
        /// </summary>
        [XmlElement()]
        public byte filtration;
        [XmlIgnore()]
        public byte Filtration { get { return filtration; } set { filtration = value; } }
        [XmlIgnore()]
        public string productCode;
        [XmlIgnore()]
        public string ProductCode { get { return productCode; } set { productCode = value; } }
        [XmlIgnore()]
        public UnitsCodes maxWorkPressureUnit;
        [XmlIgnore()]
        public UnitsCodes MaxWorkPressureUnit { get { return maxWorkPressureUnit; } set { maxWorkPressureUnit = value; } }
        [XmlIgnore()]
        public Single maxWorkPressure;
        [XmlIgnore()]
        public Single MaxWorkPressure { get { return maxWorkPressure; } set { maxWorkPressure = value; } }
        [XmlIgnore()]
        public UnitsCodes minWorkPressureUnit;
        [XmlIgnore()]
        public UnitsCodes MinWorkPressureUnit { get { return minWorkPressureUnit; } set { minWorkPressureUnit = value; } }
        [XmlIgnore()]
        public Single minWorkPressure;
        [XmlIgnore()]
        public Single MinWorkPressure { get { return minWorkPressure; } set { minWorkPressure = value; } }
        [XmlIgnore()]
        public UnitsCodes maxWorkTemperatureUnit;
        [XmlIgnore()]
        public UnitsCodes MaxWorkTemperatureUnit { get { return maxWorkTemperatureUnit; } set { maxWorkTemperatureUnit = value; } }
        [XmlIgnore()]
        public Single maxWorkTemperature;
        [XmlIgnore()]
        public Single MaxWorkTemperature { get { return maxWorkTemperature; } set { maxWorkTemperature = value; } }
        [XmlIgnore()]
        public UnitsCodes minWorkTemperatureUnit;
        [XmlIgnore()]
        public UnitsCodes MinWorkTemperatureUnit { get { return minWorkTemperatureUnit; } set { minWorkTemperatureUnit = value; } }
        [XmlIgnore()]
        public Single minWorkTemperature;
        [XmlIgnore()]
        public Single MinWorkTemperature { get { return minWorkTemperature; } set { minWorkTemperature = value; } }
        /// <summary>
        /// Persisted; the property does not check for null, and XmlSerializer writes no element for
        /// a null string.
        /// </summary>
        [XmlElement()]
        public string longTag;
        [XmlIgnore()]
        public string LongTag { get { return longTag; } set { longTag = value; } }
        /// <summary>
        /// Persisted as a Single; the property applies no conversion.
        /// </summary>
        [XmlElement()]
        public Single startPointRad;
        [XmlIgnore()]
        public Single StartPointRad { get { return startPointRad; } set { startPointRad = value; } }
        #region HelpFormat
        /// <summary>
        /// Always returns null, and being get-only and ignored it never appears in the XML.
        /// </summary>
        [XmlIgnore()]
        public IFormattable DeviceStatus { get { return null; } }
        #endregion
    }
}
