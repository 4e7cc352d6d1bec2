using System;
using System.Collections.Generic;
using CommonControls;
using InterfacesLib;
using MpcCommandsLib;
using ConvertersLib;
using CommonsLib;
using System.Drawing;
using DalmeLio.Properties;

namespace DalmeLio
{
    public class ReportGeneratorProxy : IPluginView
    {
        public IMPCDevice device = null;

        #region variables for report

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

        private bool adcDynError;

        private bool adcError;

        private bool eepromError;

        private bool oscillatorError;

        private bool undoAnalogOutputTrim;

        private bool undoSensorTrim;

        private bool undoZeroTrim;

        private byte filtration;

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
		/// <summary>
		/// Filled through PressureFrom and PressureFromUnit; the pressure element built in
		/// ExportSection uses only the upper limit.
		/// </summary>
		public string pressureFrom;
		public string pressureFromUnit;
        #endregion

        #region Methods

        /// <summary>
        /// Export values to report filter.
        /// </summary>
        /// <returns>Section of report.</returns>
        public ReportSection ExportSection()
        {
            // Elements added before any exception are kept, and the section is returned even when
            // the build is cut short.
            List<ReportElement> elements = new List<ReportElement>();

            try
            {
                // The display text drops NUL padding while the last argument keeps the raw tag; a
                // null longTag throws here and falls into the catch.
                elements.Add(new ReportElement(this.lblLongTag, "LongTag", longTag.Replace("\0", ""),
                        longTag));

                elements.Add(new ReportElement(this.lblStartPointRad, "StartPointRad", startPointRad,
                startPointRad));

                elements.Add(new ReportElement(this.lblProductCode, "ProductCode", productCode.Replace("\0", ""),
                        productCode));

                // Joined with spaces; for example, lblTo "to", "10.0" and "bar" give "to 10.0
                // bar".
                elements.Add(new ReportElement(this.lblPressure, "PressureTo",
                        this.lblTo + " " + pressureTo + " " + pressureToUnit, pressureTo));

                // For example "from -40.0 °C to 85.0 °C", with a raw value of "-40.0;85.0" joined
                // by a semicolon.
                elements.Add(new ReportElement(this.lblTemperature, "TemperatureFrom",
                        lblFrom + " " + temperatureFrom + " " + temperatureFromUnit +
                        " " + lblTo + " " + temperatureTo + " " + temperatureToUnit,
                        temperatureFrom + ";" + temperatureTo));

                elements.Add(new ReportElement(this.lblFiltration, "Filtration", filtration,
                    filtration));

                elements.Add(new ReportElement(this.lblCurrentMode, "CurrentMode", currentMode,
                        currentMode));

                // Rebuilt from the captured booleans; the alarm current and NAMUR bits are left
                // out because they are reported through the currentMode and alarmCurrent strings.
                AlarmConfigFlags alarms = 0;

                if (adcError) alarms |= AlarmConfigFlags.ADC7794_ERROR;

                if (eepromError) alarms |= AlarmConfigFlags.EEPROM_ERROR;

                if (oscillatorError) alarms |= AlarmConfigFlags.OSCILLATOR_ERROR;

                if (adcDynError) alarms |= AlarmConfigFlags.ADC7794_DYN_ERROR;

                // The HART bit counts only when the feature is enabled; the Presenter sets
                // HartErrorEnabled from its device revision check.
                if (hartErrorEnabled) if (hartError) alarms |= AlarmConfigFlags.HART_MODEM_ERROR;

                // GetFlagsNames turns the set bits into localized names from this assembly's
                // resources.
                elements.Add(new ReportElement(Resource.Alarms,
                        "Alarm", ConvertersLib.Enum.GetFlagsNames(typeof(AlarmConfigFlags), alarms,
                        Resource.ResourceManager)));

                elements.Add(new ReportElement(this.lblAlarmCurrent, "AlarmCurrent",
                        alarmCurrent));
            }
            catch (Exception)
            {
                // The product name is appended to the failure text, and the method falls through
                // to return a partial section.
                MessageGenerator.DisplayMessage(
                    Resource.ConfigFailed + "DALDARA2000", Resource.ConfigFailedLabel,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
            }

            // Always reached, whether or not the element build succeeded.
            return new ReportSection(Resource.TabLabel, "DALDARA2000 Device", elements);
        }

        #endregion Methods

        #region Properties

        public string LongTag
        {
            set { longTag = value; }
        }

        public string StartPointRad { set { startPointRad = value; } }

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

        public string CurrentMode
        {
            // Unlike the plain value setters above, the option and alarm properties also have
            // getters returning the stored value.
            get { return currentMode; }
            set { currentMode = value; }
        }

        public string AlarmCurrent
        {
            get { return alarmCurrent; }
            set { alarmCurrent = value; }
        }

        public bool AdcDynError
        {
            get { return adcDynError; }
            set { adcDynError = value; }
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

        #region Event Handlers

        /// <summary>
        /// Only counted in the report while hartErrorEnabled is also true.
        /// </summary>
        bool hartError;

        public bool HartError
        {
            get { return hartError; }
            set { hartError = value; }
        }
        bool hartErrorEnabled;

        public bool HartErrorEnabled
        {
            get { return hartErrorEnabled; }
            set { hartErrorEnabled = value; }
        }

        /// <summary>
        /// Change markers have no meaning in a report, so these setters discard their value.
        /// </summary>
        public bool StartPointRadChanged { set { } }

        public bool LongTagChanged { set { } }

        public bool CurrentModeChanged { set { } }

        public bool AlarmCurrentChanged { set { } }

        public bool AdcDynErrorChanged { set { } }

        public bool AdcErrorChanged { set { } }

        public bool EepromErrorChanged { set { } }

        public bool OscillatorErrorChanged { set { } }

        public bool HartModemErrorChanged { set { } }

        /// <summary>
        /// Declared for the interface; the Presenter subscribes to them in InitializeView, but
        /// nothing in this class raises them.
        /// </summary>
        public event EventHandler<ObjectEventArgs> HartErrorChange;

        public event EventHandler<TextEventArgs> StartPointRadChange;

        public event EventHandler<TextEventArgs> LongTagChange;

        public event EventHandler<ObjectEventArgs> FiltrationChange;

        public event EventHandler<ObjectEventArgs> CurrentModeChange;

        public event EventHandler<ObjectEventArgs> AlarmCurrentChange;

        public event EventHandler<ObjectEventArgs> AdcDynErrorChange;

        public event EventHandler<ObjectEventArgs> AdcErrorChange;

        public event EventHandler<ObjectEventArgs> EepromErrorChange;

        public event EventHandler<ObjectEventArgs> OscillatorErrorChange;

        /// <summary>
        /// Invalid markers are discarded like the change markers.
        /// </summary>
        public bool StartPointRadInvalid { set { } }

        public bool LongTagInvalid { set { } }

        public event EventHandler ReturnToFactorySettingsClicked;

        /// <summary>
        /// Gets state of Zero Sensor checkbox.
        /// </summary>
        public bool UndoZeroTrim
        {
            // The three undo fields are never assigned in this class, so these getters always
            // return false.
            get { return undoZeroTrim; }
        }

        /// <summary>
        /// Gets state of Sensor Trim checkbox.
        /// </summary>
        public bool UndoSensorTrim
        {
            get { return undoSensorTrim; }
        }

        /// <summary>
        /// Gets state of Analog Output Trim checkbox.
        /// </summary>
        public bool UndoAnalogOutputTrim
        {
            get { return undoAnalogOutputTrim; }
        }

        /// <summary>
        /// The filtration markers are discarded; only the filtration value itself reaches the
        /// report.
        /// </summary>
        public bool FiltrationInvalid
        {
            set { }
        }

        public bool FiltrationChanged
        {
            set { }
        }

        public byte Filtration
        {
            set { filtration = value; }
        }

        /// <summary>
        /// The device icon is not part of the report.
        /// </summary>
        public Image Icon
        {
            set { }
        }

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
        /// The HART error label is discarded, and the HART bit appears in the alarm list under its
        /// resource name instead.
        /// </summary>
        public string LblHartError
        {
            set { }
        }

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

        public string LblFrom
        {
            set { lblFrom = value; }
        }

        public string LblTo
        {
            set { lblTo = value; }
        }
        /// <summary>
        /// Stored into the public fields declared in the variables region.
        /// </summary>
        public string PressureFrom { set { pressureFrom = value; } }

        public string PressureFromUnit { set { pressureFromUnit = value; } }
        #endregion Event Handlers

        public event EventHandler OnReadBtnClicked;

        public event EventHandler OnWriteBtnClicked;

        /// <summary>
        /// Button enable states are meaningless for a report and are dropped.
        /// </summary>
        public bool BtnWriteEnabled
        {
            set { }
        }

        public bool BtnReadEnabled
        {
            set { }
        }

        /// <summary>
        /// The track bar visibility setting is dropped; filtration is always exported.
        /// </summary>
        public bool DisplayFiltrationTrackBar
        {
            set { }
        }

        /// <summary>
        /// Combo contents are not needed, since the report gets the selected text through
        /// CurrentMode and AlarmCurrent.
        /// </summary>
        public string[] CurrentModeDataSet
        {
            set { }
        }

        public string[] AlarmCurrentDataSet
        {
            set { }
        }

        #endregion Properties
    }
}
