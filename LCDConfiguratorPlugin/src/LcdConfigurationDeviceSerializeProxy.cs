/*
 * Holds a snapshot of the indicator's display settings in public fields that XmlSerializer writes
 * and reads. It exposes them through ILCDDevice read-only properties, so saved data can be handled
 * like a live LCD device. Each property is a getter that returns its field unchanged.
 */
using System.Xml.Serialization;
using LCDCommandsLib;
using SerializeHelper;


namespace LCDConfiguratorPlugin
{
    /// <summary>
    /// Serialize proxy for LCD Configuration.
    /// </summary>
    public class LcdConfigurationDeviceSerializeProxy : SerializeHelper.SerializeProxyDevice, LCDCommandsLib.ILCDDevice
    {
        /// <summary>
        /// The public fields carry the XML data because the matching properties are get-only and
        /// marked XmlIgnore. The enum settings start at 0; the user unit starts as null, and
        /// XmlSerializer writes no element for a null field, so one never filled in loads back as null.
        /// </summary>
        [XmlElementAttribute]
        public LcdLocalControl lCDControlMode;
        [XmlElementAttribute]
        public LcdMeterConfiguration lCDMeterConfiguration;
        [XmlElementAttribute]
        public LcdMeterDisplayMode lCDMeterDisplayMode;
        /// <summary>
        /// Value-typed fields default to 0, so after loading an unset count cannot be told apart
        /// from an explicit 0.
        /// </summary>
        [XmlElementAttribute]
        public byte lCDMeterDispEBiasCnt = 0;
        [XmlElementAttribute]
        public LcdMeterDisplayVariable lCDMeterDisplayVariable;
        [XmlElementAttribute]
        public LcdMeterDisplayDecimalPoint lCDMeterDisplayDecimalPoint;
        [XmlElementAttribute]
        public string userUnit = null;
        [XmlElementAttribute]
        public float rearrangeShift = 0;
        [XmlElementAttribute]
        public float rearrangeAmpl = 0;

        /// <summary>
        /// XmlIgnore keeps each setting from being written twice; the properties only serve the
        /// interface.
        /// </summary>
        [XmlIgnore]
        public LCDCommandsLib.LcdLocalControl LCDControlMode
        {
            get { return lCDControlMode; }
        }

        [XmlIgnore]
        public LCDCommandsLib.LcdMeterConfiguration LCDMeterConfiguration
        {
            get { return lCDMeterConfiguration; }
        }

        [XmlIgnore]
        public LCDCommandsLib.LcdMeterDisplayMode LCDMeterDisplayMode
        {
            get { return lCDMeterDisplayMode; }
        }

        [XmlIgnore]
        public byte LCDMeterDispEBiasCnt
        {
            get { return lCDMeterDispEBiasCnt; }
        }

        [XmlIgnore]
        public LCDCommandsLib.LcdMeterDisplayVariable LCDMeterDisplayVariable
        {
            get { return lCDMeterDisplayVariable; }
        }

        [XmlIgnore]
        public LCDCommandsLib.LcdMeterDisplayDecimalPoint LCDMeterDisplayDecimalPoint
        {
            get { return lCDMeterDisplayDecimalPoint; }
        }

        [XmlIgnore]
        public string UserUnit
        {
            get { return userUnit; }
        }

        [XmlIgnore]
        public float RearrangeShift
        {
            get { return rearrangeShift; }
        }

        [XmlIgnore]
        public float RearrangeAmpl
        {
            get { return rearrangeAmpl; }
        }
 
    }
}
