/*
 * Stands in for the plugin view when a report is built. It implements IPluginView without any
 * controls, so the presenter's usual labelling and update calls just store strings and booleans in
 * fields. Once Presenter.GetReportSection has run InitializeView and UpdateView on it,
 * ExportSection turns those fields into a ReportSection of labelled elements. Setters for changed,
 * invalid, button and visibility state discard their values, and this class raises none of its
 * declared events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonControls;
using InterfacesLib;
using System.Drawing;
using DALDARA2kAlwDevicePlugin.Properties;
using Mpc5CommandsLib;
using CommonsLib;

namespace DALDARA2kAlwDevicePlugin
{
#region ReportGenerator
    public class ReportGeneratorProxy : IPluginView
    {

        #region Fields
        public IMPC5Device device;
        /// <summary>
        /// Values pushed in by Presenter.UpdateView, already formatted as display strings; the
        /// error booleans hold the device's flag bits.
        /// </summary>
        private string longTag;
        private string startPointRad;
        private string productCode;
        private string pressureTo;
        private string pressureToUnit;
        private string temperatureFrom;
        private string temperatureFromUnit;
        private string temperatureTo;
        private string temperatureToUnit;
        private string currentMode;
        private string alarmCurrent;
        private string outputMode;
        private bool adcDynError;
        private bool adcError;
        private bool eepromError;
        private bool oscillatorError;
        private bool hartError;
        private bool ds33Error;
        private string filtration;
        /// <summary>
        /// Set by Presenter.GetReportSection from the device type code and passed as the first
        /// argument of the ReportSection.
        /// </summary>
        private string tabLabel;
        /// <summary>
        /// Label texts set from resources by Presenter.InitializeView; ExportSection uses them as
        /// element captions and as connecting words.
        /// </summary>
        private string lblLongTag;
        private string lblStartPointRad;
        private string lblProductCode;
        private string lblPressure;
        private string lblTemperature;
        private string lblFiltration;
        private string lblCurrentMode;
        private string lblAlarmCurrent;
        private string lblAdcError;
        private string lblEepromError;
        private string lblOscillatorError;
        private string lblFrom;
        private string lblTo;
        
        private string lblOutputMode;
        private bool undoAnalogOutputTrim;
        private bool undoSensorTrim;
        private bool undoZeroTrim;
        private string pressureFrom;
        private string pressureFromUnit;
        private string cPUHardwareRevision;
        private string cPUSoftwareRevision;
        private string masterSoftwareRevision;
        private string slaveSoftwareRevision;
        private string adcHardwareRevision;
        private string hartSoftwareRevision;
        private string lblPressureFrom;
        private string lblPressureTo;
        private string lblTemperatureFrom;
        private string lblTemperatureTo;
        private string lblCPUHardwareRevision;
        private string lblCPUSoftwareRevision;
        private string lblMasterSoftwareRevision;
        private string lblSlaveSoftwareRevision;
        private string lblAdcHardwareRevision;
        private string lblHartSoftwareRevision;
        private string lblDs33Error;
        #endregion

        #region Methods
        /// <summary>
        /// Adds the elements in a fixed order and returns a section built from tabLabel and a fixed
        /// name. Any exception inside the try, for example a null longTag or productCode when
        /// LongTag or ProductCode was never set, only shows a warning. The section is still
        /// returned, holding the elements added before the failure.
        /// </summary>
        public ReportSection ExportSection()
        {

            List<ReportElement> _reportElements = new List<ReportElement>();
            try
            {
                // The tag is passed twice, once with NUL characters removed for the text and once
                // unchanged as the value, so NUL characters do not show in the report text.
                _reportElements.Add(
                new ReportElement(lblLongTag, "LongTag",
                longTag.Replace("\0", ""), longTag));

                _reportElements.Add(
                new ReportElement(lblStartPointRad, "StartPointRad",
                startPointRad, startPointRad));

                // Product code gets the same NUL handling as the long tag.
                _reportElements.Add(
                new ReportElement(lblProductCode, "ProductCode",
                productCode.Replace("\0", ""), productCode));


                // The pressure element is built from the upper bound only, with the LblTo text in
                // front, and the bare number as the value.
                _reportElements.Add(
                new ReportElement(lblPressure, "PressureTo",
                lblTo + " " + pressureTo + " " + pressureToUnit, pressureTo));

                // Joins both bounds into one text with the from and to labels between them. The
                // value pairs the bare numbers with a semicolon, so "-40.0" and "85.0" give
                // "-40.0;85.0".
                _reportElements.Add(
                new ReportElement(lblTemperature, "TemperatureFrom",
                lblFrom + " " + temperatureFrom + " " + temperatureFromUnit +
                                  " " +
                                  lblTo + " " + temperatureTo + " " +
                                  temperatureToUnit, temperatureFrom + ";" + temperatureTo));

                // Revision strings are used as received, for both the text and the value.
                _reportElements.Add(
                new ReportElement(lblCPUHardwareRevision, "CPUHardwareRevision",
                cPUHardwareRevision, cPUHardwareRevision));

                _reportElements.Add(
                new ReportElement(lblCPUSoftwareRevision, "CPUSoftwareRevision",
                cPUSoftwareRevision, cPUSoftwareRevision));

                _reportElements.Add(
                new ReportElement(lblAdcHardwareRevision, "ADCHardwareRevision",
                adcHardwareRevision, adcHardwareRevision));

                _reportElements.Add(
                new ReportElement(lblHartSoftwareRevision, "HartSoftwareRevision",
                hartSoftwareRevision, hartSoftwareRevision));

                _reportElements.Add(
                new ReportElement(lblMasterSoftwareRevision, "MasterSoftwareRevision",
                                   masterSoftwareRevision, masterSoftwareRevision));
                
                _reportElements.Add(
                new ReportElement(lblSlaveSoftwareRevision, "SlaveSoftwareRevision",
                                  slaveSoftwareRevision, slaveSoftwareRevision));
                
                // Current mode and alarm current are the localized texts the presenter chose from
                // the device's flag bits.
                _reportElements.Add(
                new ReportElement(lblCurrentMode, "CurrentMode",
                currentMode, currentMode));

                // Rebuilds an AlarmConfigFlags value from the five error booleans so the alarms
                // can be listed as flag names; with adcError and hartError true, value becomes
                // ADC7794_ERROR | HART_MODEM_ERROR. The ALARM_CURRENT_LOW and NAMUR_MODE bits are
                // not set here, since those choices appear as their own elements.
                AlarmConfigFlags value = 0;
                if (adcError)
                {
                    value |= AlarmConfigFlags.ADC7794_ERROR;
                }
                if (eepromError)
                {
                    value |= AlarmConfigFlags.EEPROM_ERROR;
                }
                if (oscillatorError)
                {
                    value |= AlarmConfigFlags.OSCILLATOR_ERROR;
                }
                if (hartError)
                {
                    value |= AlarmConfigFlags.HART_MODEM_ERROR;
                }
                if (ds33Error)
                {
                    value |= AlarmConfigFlags.DS33_ERROR;
                }
                // GetFlagsNames turns the set bits into names through the plugin's resource
                // manager; with no error selected, the value passed is 0.
                _reportElements.Add(
                    new ReportElement(Resource.Alarms, "Alarm",
                    ConvertersLib.Enum.GetFlagsNames(typeof(AlarmConfigFlags), value,
                    Resource.ResourceManager)));

                _reportElements.Add(
                    new ReportElement(lblAlarmCurrent, "AlarmCurrent",
                    alarmCurrent));
            }
            catch (Exception)
            {
                // The device name is appended to the ConfigFailed resource text, and the message
                // is shown as a warning with an OK button.
                MessageGenerator.DisplayMessage(Resource.ConfigFailed
                                                + "DALDARA2000ALW", Resource.ConfigFailedLabel,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
            }

            // tabLabel is whatever the presenter set, SG-25 or DALDARA-2000ALW; the second
            // argument is fixed.
            return new ReportSection(tabLabel, "DALDARA2000ALW Device",
                                     _reportElements);
        }

        /// <summary>
        /// Same any-shared-bit test as the presenter's, after converting both enums to Int32.
        /// </summary>
        private bool IsFlagSet(Enum value, Enum mask)
        {
            int intValue = Convert.ToInt32(value);
            int intMask = Convert.ToInt32(mask);
            return (intValue & intMask) != 0;
        }

        #endregion

        #region IPluginView Members

        /// <summary>
        /// Write-only value setters: ExportSection reads the fields directly.
        /// </summary>
        public string LongTag
        {
            set { longTag = value; }
        }

        public string StartPointRad
        {
            set { startPointRad = value; }
        }

        public string ProductCode
        {
            set { productCode = value; }
        }

        public string PressureTo
        {
            set { pressureTo = value; }
        }

        public string PressureToUnit
        {
            set { pressureToUnit = value; }
        }

        public string TemperatureFrom
        {
            set { temperatureFrom = value; }
        }

        public string TemperatureFromUnit
        {
            set { temperatureFromUnit = value; }
        }

        public string TemperatureTo
        {
            set { temperatureTo = value; }
        }

        public string TemperatureToUnit
        {
            set { temperatureToUnit = value; }
        }

        /// <summary>
        /// Readable as well as writable; the presenter sets these in UpdateView, and ExportSection
        /// reads their fields.
        /// </summary>
        public string CurrentMode
        {
            get { return currentMode; }
            set { currentMode = value; }
        }

        public string AlarmCurrent
        {
            get { return alarmCurrent; }
            set { alarmCurrent = value; }
        }

        public string OutputMode
        {
            get { return outputMode; }
            set { outputMode = value; }
        }
        public bool AdcDynError
        {
            get { return adcDynError; }
            set { adcDynError =value; }
        }

        public bool AdcError
        {
            get { return adcError; }
            set { adcError = value; }
        }

        public bool EepromError
        {
            get { return eepromError; }
            set { eepromError = value; }
        }

        public bool OscillatorError
        {
            get { return oscillatorError; }
            set { oscillatorError = value; }
        }



        /// <summary>
        /// Edit-state setters accept the value and drop it. The presenter calls them from
        /// UpdateView on every view, so they must exist but have nothing to mark in a report.
        /// </summary>
        public bool StartPointRadChanged
        {
            set { }
        }

        public bool LongTagChanged
        {
            set { }
        }

        public bool CurrentModeChanged
        {
            set { }
        }

        public bool AlarmCurrentChanged
        {
            set { }
        }

        public bool AdcDynErrorChanged
        {
            set { }
        }

        public bool AdcErrorChanged
        {
            set { }
        }

        public bool EepromErrorChanged
        {
            set { }
        }

        public bool OscillatorErrorChanged
        {
            set { }
        }

        public bool OutputModeChanged
        {
            set { }
        }

        /// <summary>
        /// Nothing in this class raises these events, so handlers the presenter attaches through
        /// InitializeView never run for a report.
        /// </summary>
        public event EventHandler<CommonControls.ObjectEventArgs> OutputModeChange;

        public event EventHandler<CommonControls.TextEventArgs> StartPointRadChange;

        public event EventHandler<CommonControls.TextEventArgs> LongTagChange;

        public event EventHandler<CommonControls.TextEventArgs> FiltrationChange;

        public event EventHandler<CommonControls.ObjectEventArgs> CurrentModeChange;

        public event EventHandler<CommonControls.ObjectEventArgs> AlarmCurrentChange;

        public event EventHandler<CommonControls.ObjectEventArgs> AdcDynErrorChange;

        public event EventHandler<CommonControls.ObjectEventArgs> AdcErrorChange;

        public event EventHandler<CommonControls.ObjectEventArgs> EepromErrorChange;

        public event EventHandler<CommonControls.ObjectEventArgs> OscillatorErrorChange;

        public bool StartPointRadInvalid
        {
            set { }
        }

        public bool LongTagInvalid
        {
            set { }
        }

        public event EventHandler ReturnToFactorySettingsClicked;


        /// <summary>
        /// Getters over fields this class never assigns, so each returns false.
        /// </summary>
        public bool UndoZeroTrim
        {
            get { return undoZeroTrim; }
        }

        public bool UndoSensorTrim
        {
            get { return undoSensorTrim;}
        }

        public bool UndoAnalogOutputTrim
        {
            get { return undoAnalogOutputTrim; }
        }

        public bool FiltrationInvalid
        {
            set { }
        }

        public bool FiltrationChanged
        {
            set { }
        }

        public string Filtration
        {
            set { filtration = value; }
        }

        /// <summary>
        /// Report title chosen by the presenter before UpdateView runs; ExportSection passes it on
        /// unchanged.
        /// </summary>
        public string TabLabel
        {
            set { tabLabel = value; }
        }

        /// <summary>
        /// The icon is ignored.
        /// </summary>
        public System.Drawing.Image Icon
        {
            set { }
        }

        /// <summary>
        /// Labels arrive from resources through Presenter.InitializeView before any values are set.
        /// </summary>
        public string LblLongTag
        {
            set { lblLongTag = value; }
        }

        public string LblStartPointRad
        {
            set { lblStartPointRad = value; }
        }

        public string LblProductCode
        {
            set { lblProductCode = value; }
        }

        public string LblPressure
        {
            set { lblPressure = value; }
        }

        public string LblTemperature
        {
            set { lblTemperature = value; }
        }

        public string LblFiltration
        {
            set { lblFiltration = value; }
        }

        public string LblCurrentMode
        {
            set { lblCurrentMode = value; }
        }

        public string LblAlarmCurrent
        {
            set { lblAlarmCurrent = value; }
        }

        /// <summary>
        /// The HART error label is dropped; the alarm list uses flag names instead.
        /// </summary>
        public string LblHartError { set {  } }

        public string LblAdcError
        {
            set { lblAdcError = value; }
        }

        public string LblEepromError
        {
            set { lblEepromError = value; }
        }

        public string LblOscillatorError
        {
            set { lblOscillatorError = value; }
        }

        /// <summary>
        /// LblFrom and LblTo are the connecting words in the pressure and temperature texts built
        /// by ExportSection.
        /// </summary>
        public string LblFrom
        {
            set { lblFrom = value; }
        }

        public string LblTo
        {
            set { lblTo = value; }
        }

        public string PressureFrom
        {
            set { pressureFrom = value; }
        }

        public string PressureFromUnit
        {
            set { pressureFromUnit = value; }
        }

        public string CPUHardwareRevision
        {
            set { cPUHardwareRevision = value; }
        }

        public string CPUSoftwareRevision
        {
            set { cPUSoftwareRevision = value; }
        }

        public string MasterSoftwareRevision
        {
            set { masterSoftwareRevision = value; }
        }

        public string SlaveSoftwareRevision
        {
            set { slaveSoftwareRevision = value; }
        }

        public string AdcHardwareRevision
        {
            set { adcHardwareRevision = value; }
        }

        public string HartSoftwareRevision
        {
            set { hartSoftwareRevision = value; }
        }

        /// <summary>
        /// HartError and Ds33Error feed the rebuilt alarm flags in ExportSection, together with the
        /// ADC, EEPROM and oscillator errors.
        /// </summary>
        public bool HartError
        {
            get
            {
                return hartError;
            }
            set { hartError = value; }
        }

        public bool Ds33Error
        {
            get { return ds33Error; }
            set { ds33Error = value; }
        }

        public bool HartErrorChanged
        {
            set { }
        }

        public bool Ds33ErrorChanged
        {
            set { }
        }

        public event EventHandler<CommonControls.ObjectEventArgs> HartErrorChange;

        public event EventHandler<CommonControls.ObjectEventArgs> Ds33ErrorChange;

        public string LblPressureFrom
        {
            set { lblPressureFrom = value; }
        }

        public string LblPressureTo
        {
            set { lblPressureTo = value; }
        }

        public string LblTemperatureFrom
        {
            set {lblTemperatureFrom = value; }
        }

        public string LblTemperatureTo
        {
            set{ lblTemperatureTo = value; }
        }

        public string LblCPUHardwareRevision
        {
            set{ lblCPUHardwareRevision = value; }
        }

        public string LblCPUSoftwareRevision
        {
            set{ lblCPUSoftwareRevision = value; }
        }

        public string LblMasterSoftwareRevision
        {
            set { lblMasterSoftwareRevision = value; }
        }

        public string LblSlaveSoftwareRevision
        {
            set{ lblSlaveSoftwareRevision = value; }
        }

        public string LblAdcHardwareRevision
        {
            set{lblAdcHardwareRevision = value; }
        }

        public string LblHartSoftwareRevision
        {
            set { lblHartSoftwareRevision = value; }
        }

        public string LblDs33Error
        {
            set { lblDs33Error = value; }
        }

        /// <summary>
        /// Button events are never raised, and the button state setters have no effect in a report.
        /// </summary>
        public event EventHandler OnReadBtnClicked;

        public event EventHandler OnWriteBtnClicked;

        public bool BtnWriteEnabled
        {
            set {}
        }

        public bool BtnReadEnabled
        {
            set{}
        }

        public string LblOutputMode
        {
            set { lblOutputMode = value; }
        }

        /// <summary>
        /// Visibility is ignored, so the output mode value set by UpdateView is stored whatever the
        /// CPU revision.
        /// </summary>
        public bool OutputModeVisible
        {
            set {}
        }

        #endregion
    }
#endregion
}
