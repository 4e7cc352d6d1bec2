/*
 * Drives one device tab. It subscribes to the view's input events and keeps the user's pending
 * edits separate from the values last read into the device object. It then pushes device values
 * back into the view. Text edits (long tag, start point) go into a serialize proxy. Alarm-related
 * choices are folded bit by bit into a working AlarmConfigFlags copy, and each field's changed
 * flag comes from comparing that bit with device.AlarmConfiguration. Device and Host must be
 * assigned before any button or edit handler runs, since the handlers use both, and
 * GetReportSection reuses the same labelling and update path on a ReportGeneratorProxy in place of
 * the real view.
 */
using System;
using System.Linq;
using InterfacesLib;
using Mpc5CommandsLib;
using DalmeLio;
using MpcCommandsLib;
using AlarmConfigFlags = Mpc5CommandsLib.AlarmConfigFlags;
using System.Reflection;
using CommandTransactionLib;
using SerializeHelper;
using HartCommonPracticeDevicePlugin;
using System.Windows.Forms;
using CommonControls;
using ConvertersLib;
using HartUniversalCommandsLib;
using Raport2;
using Math = System.Math;

namespace DALDARA2kAlwDevicePlugin
{
    class Presenter
    {
        private IPluginView view;
        private Mpc5Device device;
        private IPluginHost host;
        /// <summary>
        /// Collects the values that get serialized: longTag and startPointRad as the user edits
        /// them, and alarmConfiguration only when GetProxyDevice is called.
        /// </summary>
        private Daldara2KAlwDeviceSerializeProxy _deviceSerializeProxy = new Daldara2KAlwDeviceSerializeProxy();
        private IDevicePlugin plugin;
        /// <summary>
        /// Raised by UpdateViewAfterChange after every edit handler, with this presenter as sender.
        /// </summary>
        public EventHandler OnDataChanged;


        /// <summary>
        /// Edit state of the two text inputs: an Invalid flag blocks writing through DataValid, and
        /// a Changed flag feeds DataChanged and the view's marking. UpdateView clears all of them,
        /// but only for the tab's own view.
        /// </summary>
        private bool startPointRadInvalid;
        private bool startPointRadChanged;
        /// <summary>
        /// Last start point parsed from the view; UpdateView does not reload it from the device.
        /// </summary>
        private float startPointRad;
        private bool longTagInvalid;
        private bool longTagChanged;

        /// <summary>
        /// Changed flags for the alarm-related inputs, each true while its bit in
        /// alarmConfiguration differs from the same bit in device.AlarmConfiguration.
        /// </summary>
        private bool alarmCurrentChanged;
        /// <summary>
        /// Working copy of the device's alarm configuration. Edit handlers set or clear single bits
        /// in it, and UpdateView overwrites it from the device for the tab's own view.
        /// </summary>
        private AlarmConfigFlags alarmConfiguration;
        private bool currentModeChanged;
        private bool hartErrorChanged;
        private bool adcErrorChanged;
        private bool eepromErrorChanged;
        private bool oscillatorErrorChanged;
        private bool ds33ErrorChanged;

        /// <summary>
        /// The view is wired at once, but device and host arrive later through the write-only
        /// Device and Host properties.
        /// </summary>
        public Presenter(IPluginView v, IDevicePlugin devicePlugin)
        {
            view = v;
            plugin = devicePlugin;
            InitializeView(view);
        }

        /// <summary>
        /// Subscribes the presenter's handlers to the given view and fills its labels from
        /// resources. It is called for the tab's view and again for every report proxy. The output
        /// mode row starts hidden until UpdateView checks the CPU software revision.
        /// </summary>
        private void InitializeView(IPluginView view)
        {
            view.StartPointRadChange += view_StartPointRadChange;
            view.LongTagChange += view_LongTagChange;
            view.ReturnToFactorySettingsClicked += view_ReturnToFactorySettingsClicked;
            view.AlarmCurrentChange += view_AlarmCurrentChange;
            view.CurrentModeChange += view_CurrentModeChange;
            view.HartErrorChange += view_HartErrorChange;
            view.AdcErrorChange += view_AdcErrorChange;
            view.EepromErrorChange += view_EepromErrorChange;
            view.OscillatorErrorChange += view_OscillatorErrorChange;
            view.Ds33ErrorChange += view_Ds33ErrorChange;
            view.OnReadBtnClicked += new EventHandler(view_OnReadBtnClicked);
            view.OnWriteBtnClicked += new EventHandler(view_OnWriteBtnClicked);
            view.LblAdcError = global::DALDARA2kAlwDevicePlugin.Properties.Resource.LabelAdcError;
            view.LblAlarmCurrent = global::DALDARA2kAlwDevicePlugin.Properties.Resource.LabelAlarmCurrent;
            view.LblCurrentMode = global::DALDARA2kAlwDevicePlugin.Properties.Resource.LabelCurrentMode;
            view.LblEepromError = global::DALDARA2kAlwDevicePlugin.Properties.Resource.LabelEepromError;
            view.LblLongTag = global::DALDARA2kAlwDevicePlugin.Properties.Resource.LabelLongTag;
            view.LblOscillatorError = global::DALDARA2kAlwDevicePlugin.Properties.Resource.LabelOscilatorError;
            view.LblPressure = global::DALDARA2kAlwDevicePlugin.Properties.Resource.LabelPressure;
            view.LblProductCode = global::DALDARA2kAlwDevicePlugin.Properties.Resource.LabelProductCode;
            view.LblStartPointRad = global::DALDARA2kAlwDevicePlugin.Properties.Resource.LabelStartPointRad;
            view.LblTemperature = global::DALDARA2kAlwDevicePlugin.Properties.Resource.LabelTemperature;
            view.LblTo = global::DALDARA2kAlwDevicePlugin.Properties.Resource.LabelTo;
            view.LblFrom = global::DALDARA2kAlwDevicePlugin.Properties.Resource.LabelFrom;
            view.LblOutputMode = global::DALDARA2kAlwDevicePlugin.Properties.Resource.LabelOutputMode;

            view.LblCPUHardwareRevision = global::DALDARA2kAlwDevicePlugin.Properties.Resource.LabelCPUHarwareRevision;
            view.LblCPUSoftwareRevision = global::DALDARA2kAlwDevicePlugin.Properties.Resource.LabelCPUSoftwareRevision;
            view.LblAdcHardwareRevision = global::DALDARA2kAlwDevicePlugin.Properties.Resource.LabelADCHarwareRevision;
            view.LblHartSoftwareRevision = global::DALDARA2kAlwDevicePlugin.Properties.Resource.LabelHartSoftwareRevision;
            view.LblMasterSoftwareRevision = global::DALDARA2kAlwDevicePlugin.Properties.Resource.LabelMasterSoftwareRevision;
            view.LblSlaveSoftwareRevision = global::DALDARA2kAlwDevicePlugin.Properties.Resource.LabelSlaveSoftwareRevision;

            view.OutputModeVisible = false;
        }



        /// <summary>
        /// Hands the plugin's write command list to the host, with UpdateView as the callback that
        /// refreshes the view from the device.
        /// </summary>
        void view_OnWriteBtnClicked(object sender, EventArgs e)
        {
            host.DoCommands(plugin.GetWriteCommands(), new InterfacesLib.MethodInvoker(UpdateView));
        }

        /// <summary>
        /// Same as writing, but with the plugin's read command list.
        /// </summary>
        void view_OnReadBtnClicked(object sender, EventArgs e)
        {
            host.DoCommands(plugin.GetReadCommands(), new InterfacesLib.MethodInvoker(UpdateView));
        }


        public Mpc5Device Device
        {
            set { device = value; }
        }

        public IPluginHost Host
        {
            set { host = value; }
        }

        /// <summary>
        /// Only on Yes does it send a single Command138, wrapped in a HartLongCommandTransaction
        /// over the host's modem. No callback is passed, so the view is not refreshed here.
        /// </summary>
        void view_ReturnToFactorySettingsClicked(object sender, EventArgs e)
        {
            if (Raport2.MessageBox.Show(DALDARA2kAlwDevicePlugin.Properties.Resource.AreYouSureYouWantToResetConverter,
                    DALDARA2kAlwDevicePlugin.Properties.Resource.Reset,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                UndoType undoType;
                // Analog output trim takes precedence over sensor trim; when neither is selected,
                // the zero trim is undone.
                if (view.UndoAnalogOutputTrim)
                    undoType = UndoType.UndoAnalogOutputTrim;
                else if (view.UndoSensorTrim)
                    undoType = UndoType.UndoSensorTrim;
                else
                    undoType = UndoType.UndoZeroTrim;
                ICommand[] commands =
                        {new HartLongCommandTransaction(host.Modem, 
                                                        device,
                            new Command138(device,
                                           undoType))};
                host.DoCommands(commands);
            }
        }

        #region Inuput valid
        /// <summary>
        /// Only the start point and the long tag can be invalid; the alarm choices are never marked
        /// invalid.
        /// </summary>
        internal bool DataValid
        {
            get { return !startPointRadInvalid && !longTagInvalid; }
        }

        /// <summary>
        /// True when any of the nine inputs differs from the device values.
        /// </summary>
        internal bool DataChanged
        {
            get
            {
                return startPointRadChanged || longTagChanged || alarmCurrentChanged || currentModeChanged
                       || hartErrorChanged || adcErrorChanged || eepromErrorChanged || oscillatorErrorChanged
                       || ds33ErrorChanged;
            }
        }

        #endregion Input valid

        #region Inputs change event handlers

        /// <summary>
        /// Compares the parsed value with the device value rounded to two decimals, the same
        /// rounding UpdateView shows, so re-entering the shown text is not a change. For example,
        /// device 12.3456 is shown as 12.35, and typing 12.35 leaves startPointRadChanged false.
        /// </summary>
        private void view_StartPointRadChange(object sender, TextEventArgs e)
        {
            double tempStartPointRad = startPointRad;
            startPointRadInvalid = !Raport2.Double.TryParse(e.Value,out tempStartPointRad);
            startPointRadChanged = tempStartPointRad != Math.Round(device.StartPointRad,2);
            
            // The value is stored in the field and the proxy even when parsing or the range check
            // fails.
            startPointRad = (float)tempStartPointRad;
            _deviceSerializeProxy.startPointRad = startPointRad;
            // Upper bound only, checked after the comparison, so 150 counts as both changed and
            // invalid; no lower limit is checked here.
            if (startPointRad > 100)
            {
                startPointRadInvalid = true;
            }
            view.StartPointRadInvalid = startPointRadInvalid;
            view.StartPointRadChanged = startPointRadChanged;
            UpdateViewAfterChange();
        }


        /// <summary>
        /// Returns the last value parsed from the view as a float, not the device's value.
        /// </summary>
        internal float StartPointRad
        {
            get { return startPointRad; }
        }

        /// <summary>
        /// Stores the raw text in the proxy first. It is marked changed on any ordinal difference
        /// from device.LongTag and invalid when it fails the character check.
        /// </summary>
        private void view_LongTagChange(object sender, TextEventArgs e)
        {
            _deviceSerializeProxy.longTag = e.Value;
            longTagChanged = _deviceSerializeProxy.longTag != device.LongTag;
            longTagInvalid = !CheckSignsInWordAreValid(e.Value);
            view.LongTagInvalid = longTagInvalid;
            view.LongTagChanged = longTagChanged;
            UpdateViewAfterChange();
        }

        internal string LongTag
        {
            get { return _deviceSerializeProxy.longTag; }
        }
        /// <summary>
        /// Accepts the empty string; otherwise every character code must be below 127. So "PT-101"
        /// passes while a letter such as 'ż' fails, and control characters below 32 are not
        /// rejected.
        /// </summary>
        private bool CheckSignsInWordAreValid(string word)
        {
            if (word == string.Empty)
                return true;

            return word.ToCharArray().ToList().All(ch => ch < 127);
        }

        /// <summary>
        /// Metoda wywoływana przy zmianie danych dotyczących wybranego pomiaru - zmiana wartości na liście alarmów
        /// w przypadku zmian dokonanych na GUI
        /// </summary>
        /// <param name="sender">obiekt, który wywołał zmianę</param>
        /// <param name="e">wartość parametru, który uległ zmianie</param>
        private void view_AlarmCurrentChange(object sender, ObjectEventArgs e)
        {
            // Any text other than the LowAlarmCurrent resource string clears the bit, so the
            // choice is matched by its displayed, localized text.
            string artAlarmCurrent = e.Value.ToString();
            if (artAlarmCurrent == DALDARA2kAlwDevicePlugin.Properties.Resource.LowAlarmCurrent)
            {
                alarmConfiguration |= AlarmConfigFlags.ALARM_CURRENT_LOW;
            }
            else
            {
                alarmConfiguration &= ~AlarmConfigFlags.ALARM_CURRENT_LOW;
            }
            // XOR leaves only the bits that differ from the device, and the mask keeps just this
            // one. For example, setting the low-current bit when the device already has it gives
            // 0, so the field is not marked changed even if other bits were edited.
            alarmCurrentChanged = ((alarmConfiguration ^ device.AlarmConfiguration) & AlarmConfigFlags.ALARM_CURRENT_LOW) != 0;
            view.AlarmCurrentChanged = alarmCurrentChanged;
            UpdateViewAfterChange();
        }

        /// <summary>
        /// Metoda wywoływana przy zmianie danych dotyczących wybranego pomiaru - zmiana mechanizmu wyboru
        /// w przypadku zmian dokonanych na GUI
        /// </summary>
        /// <param name="sender">obiekt, który wywołał zmianę</param>
        /// <param name="e">wartość parametru, który uległ zmianie</param>
        private void view_CurrentModeChange(object sender, ObjectEventArgs e)
        {
            // Same text matching as the alarm current: only the NamurCurrentMode resource string
            // sets NAMUR_MODE.
            string daldara2KAlwCurrentMode = e.Value.ToString();
            if (daldara2KAlwCurrentMode == DALDARA2kAlwDevicePlugin.Properties.Resource.NamurCurrentMode)
            {
                alarmConfiguration |= AlarmConfigFlags.NAMUR_MODE;
            }
            else
            {
                alarmConfiguration &= ~AlarmConfigFlags.NAMUR_MODE;
            }
            currentModeChanged = ((alarmConfiguration ^ device.AlarmConfiguration) & AlarmConfigFlags.NAMUR_MODE) != 0;
            view.CurrentModeChanged = currentModeChanged;
            UpdateViewAfterChange();
        }

        private void view_HartErrorChange(object sender, ObjectEventArgs e)
        {
            // bool.Parse accepts only "True" or "False" text, ignoring case, and throws
            // FormatException for anything else.
            if (bool.Parse(e.Value.ToString()))
            {
                alarmConfiguration |= AlarmConfigFlags.HART_MODEM_ERROR;
            }
            else
            {
                alarmConfiguration &= ~AlarmConfigFlags.HART_MODEM_ERROR;
            }
            // Marked changed only while this bit differs from the device, so toggling a checkbox
            // twice clears the mark.
            hartErrorChanged = ((alarmConfiguration ^ device.AlarmConfiguration) & AlarmConfigFlags.HART_MODEM_ERROR) != 0;
            view.HartErrorChanged = hartErrorChanged;
            UpdateViewAfterChange();
        }

        private void view_AdcErrorChange(object sender, ObjectEventArgs e)
        {
            // Same pattern as the HART error, for the ADC7794_ERROR bit.
            if (bool.Parse(e.Value.ToString()))
            {
                alarmConfiguration |= AlarmConfigFlags.ADC7794_ERROR;
            }
            else
            {
                alarmConfiguration &= ~AlarmConfigFlags.ADC7794_ERROR;
            }
            adcErrorChanged = ((alarmConfiguration ^ device.AlarmConfiguration) & AlarmConfigFlags.ADC7794_ERROR) != 0;
            view.AdcErrorChanged = adcErrorChanged;
            UpdateViewAfterChange();
        }

        private void view_EepromErrorChange(object sender, ObjectEventArgs e)
        {
            // Same pattern, for the EEPROM_ERROR bit.
            if (bool.Parse(e.Value.ToString()))
            {
                alarmConfiguration |= AlarmConfigFlags.EEPROM_ERROR;
            }
            else
            {
                alarmConfiguration &= ~AlarmConfigFlags.EEPROM_ERROR;
            }
            eepromErrorChanged = ((alarmConfiguration ^ device.AlarmConfiguration) & AlarmConfigFlags.EEPROM_ERROR) != 0;
            view.EepromErrorChanged = eepromErrorChanged;
            UpdateViewAfterChange();
        }

        private void view_OscillatorErrorChange(object sender, ObjectEventArgs e)
        {
            // Same pattern, for the OSCILLATOR_ERROR bit.
            if (bool.Parse(e.Value.ToString()))
            {
                alarmConfiguration |= AlarmConfigFlags.OSCILLATOR_ERROR;
            }
            else
            {
                alarmConfiguration &= ~AlarmConfigFlags.OSCILLATOR_ERROR;
            }
            oscillatorErrorChanged = ((alarmConfiguration ^ device.AlarmConfiguration) & AlarmConfigFlags.OSCILLATOR_ERROR) != 0;
            view.OscillatorErrorChanged = oscillatorErrorChanged;
            UpdateViewAfterChange();
        }

        private void view_Ds33ErrorChange(object sender, ObjectEventArgs e)
        {
            // Same pattern, for the DS33_ERROR bit.
            if (bool.Parse(e.Value.ToString()))
            {
                alarmConfiguration |= AlarmConfigFlags.DS33_ERROR;
            }
            else
            {
                alarmConfiguration &= ~AlarmConfigFlags.DS33_ERROR;
            }
            ds33ErrorChanged = ((alarmConfiguration ^ device.AlarmConfiguration) & AlarmConfigFlags.DS33_ERROR) != 0;
            view.Ds33ErrorChanged = ds33ErrorChanged;
            UpdateViewAfterChange();
        }

        #endregion Inputs Changed  event handlers

        /// <summary>
        /// Copies the working alarm bits, unsaved edits included, into the proxy as an int. It
        /// returns the presenter's own proxy instance, so later edits keep changing that same
        /// object.
        /// </summary>
        public SerializeProxyDevice GetProxyDevice()
        {
            _deviceSerializeProxy.alarmConfiguration = (int)AlarmConfigFlagsPlugin;
            return _deviceSerializeProxy;
        }

        public void SetProxyDevice(SerializeProxyDevice serializeProxyDevice)
        {
            // Casts to this plugin's proxy type, so a proxy of any other type throws
            // InvalidCastException.
            Daldara2KAlwDeviceSerializeProxy deviceProxy = (Daldara2KAlwDeviceSerializeProxy)serializeProxyDevice;
            // The product code and the work pressure and temperature ranges are taken from the
            // connected device, replacing whatever the proxy carried, before the view is refreshed
            // from the proxy.
            deviceProxy.productCode = device.ProductCode;
            deviceProxy.minWorkPressure = device.MinWorkPressure;
            deviceProxy.maxWorkPressure = device.MaxWorkPressure;
            deviceProxy.minWorkPressureUnit = device.MinWorkPressureUnit;
            deviceProxy.maxWorkPressureUnit = device.MaxWorkPressureUnit;
            deviceProxy.minWorkTemperature = device.MinWorkTemperature;
            deviceProxy.maxWorkTemperature = device.MaxWorkTemperature;
            deviceProxy.minWorkTemperatureUnit = device.MinWorkTemperatureUnit;
            deviceProxy.maxWorkTemperatureUnit = device.MaxWorkTemperatureUnit;
            UpdateView(deviceProxy);
        }

        public ReportSection GetReportSection()
        {
            
            // A fresh proxy is built for every call and is labelled through InitializeView, filled
            // from the device and exported in that order.
            var reportGeneratorProxy = new ReportGeneratorProxy();
            InitializeView(reportGeneratorProxy);

            // Manufacturer device type code 125 gets the SG-25 tab label; every other code gets
            // the DALDARA-2000ALW label.
            if (device.ManufacturerDeviceTypeCode == 125)
            {
                reportGeneratorProxy.TabLabel = "SG-25";
            }
            else
            {
                reportGeneratorProxy.TabLabel = "DALDARA-2000ALW";
            }
            UpdateView(reportGeneratorProxy);
            return reportGeneratorProxy.ExportSection();
        }


        /// <summary>
        /// Refreshes the tab from the current device; this is the callback passed to
        /// host.DoCommands.
        /// </summary>
        public void UpdateView()
        {
            UpdateView(view);
        }
        #region Update Views

        /// <summary>
        /// Shows another device object, such as a proxy loaded by SetProxyDevice, in the tab's own
        /// view.
        /// </summary>
        public void UpdateView(IMPC5Device device)
        {
            UpdateView(device, view);
        }

        /// <summary>
        /// Shows the current device in another view, such as a report proxy.
        /// </summary>
        public void UpdateView(IPluginView view)
        {
            UpdateView(device, view);
        }

        /// <summary>
        /// CPU software revision from which the output mode row is shown.
        /// </summary>
        private static Revision deviceWithOutputModeVisible = new Revision(1, 6);
        /// <summary>
        /// Does nothing when device is null, so the buttons keep their state. The start point is
        /// rounded to two decimals, and pressures and temperatures get one decimal, so 10 becomes
        /// "10.0". Alarm fields come from device.AlarmConfiguration, not from the working copy.
        /// </summary>
        public void UpdateView(IMPC5Device device, IPluginView view)
        {
            if (device != null)
            {
                view.BtnReadEnabled = true;
                view.BtnWriteEnabled = true;

                // A report only reads the device; the pending edits of the tab stay.
                if (view == this.view)
                    longTagChanged = longTagInvalid = startPointRadChanged = startPointRadInvalid = alarmCurrentChanged =
                        currentModeChanged =
                        hartErrorChanged = adcErrorChanged = eepromErrorChanged = oscillatorErrorChanged = ds33ErrorChanged =
                                                                                                           false;

                view.LongTag = device.LongTag;
                view.StartPointRad = Math.Round(device.StartPointRad,2).ToString();
                view.ProductCode = device.ProductCode;
                view.PressureFrom = device.MinWorkPressure.ToString("0.0");
                view.PressureFromUnit = (device.MinWorkPressureUnit).GetDescription(Resource.ResourceManager);
                view.PressureTo = device.MaxWorkPressure.ToString("0.0");
                view.PressureToUnit = (device.MaxWorkPressureUnit).GetDescription(Resource.ResourceManager);
                view.TemperatureFrom = device.MinWorkTemperature.ToString("0.0");
                view.TemperatureFromUnit = (device.MinWorkTemperatureUnit).GetDescription(Resource.ResourceManager);
                view.TemperatureTo = device.MaxWorkTemperature.ToString("0.0");
                view.TemperatureToUnit = (device.MaxWorkTemperatureUnit).GetDescription(Resource.ResourceManager);

                view.CPUHardwareRevision = device.CpuHardwareRevision.ToString();
                view.CPUSoftwareRevision = device.CpuSoftwareRevision.ToString();
                view.MasterSoftwareRevision = device.MasterSoftwareRevision.ToString();
                view.SlaveSoftwareRevision = device.SlaveSoftwareRevision.ToString();
                view.AdcHardwareRevision = device.AdcHardwareRevision.ToString();
                view.HartSoftwareRevision = device.HartSoftwareRevision.ToString();
                // Resynchronising the working copy makes every per-bit XOR in the edit handlers
                // start from no difference.
                if (view == this.view)
                    alarmConfiguration = device.AlarmConfiguration;
                view.AlarmCurrent = IsFlagSet(device.AlarmConfiguration, AlarmConfigFlags.ALARM_CURRENT_LOW) ? DALDARA2kAlwDevicePlugin.Properties.Resource.LowAlarmCurrent : DALDARA2kAlwDevicePlugin.Properties.Resource.HighAlarmCurrent;
                view.CurrentMode = IsFlagSet(device.AlarmConfiguration, AlarmConfigFlags.NAMUR_MODE) ? DALDARA2kAlwDevicePlugin.Properties.Resource.NamurCurrentMode : DALDARA2kAlwDevicePlugin.Properties.Resource.NormalCurrentMode;
                view.OutputMode = device.AIFBMode.GetDescription();
                view.HartError = IsFlagSet(device.AlarmConfiguration, AlarmConfigFlags.HART_MODEM_ERROR);
                view.AdcError = IsFlagSet(device.AlarmConfiguration, AlarmConfigFlags.ADC7794_ERROR);
                view.EepromError = IsFlagSet(device.AlarmConfiguration, AlarmConfigFlags.EEPROM_ERROR);
                view.OscillatorError = IsFlagSet(device.AlarmConfiguration, AlarmConfigFlags.OSCILLATOR_ERROR);
                view.Ds33Error = IsFlagSet(device.AlarmConfiguration, AlarmConfigFlags.DS33_ERROR);

                // For the tab's own view these are all false by now; for any other view the
                // presenter's current edit state is passed on.
                view.LongTagChanged = longTagChanged;
                view.LongTagInvalid = longTagInvalid;
                view.StartPointRadChanged = startPointRadChanged;
                view.StartPointRadInvalid = startPointRadInvalid;
                view.AlarmCurrentChanged = alarmCurrentChanged;
                view.CurrentModeChanged = currentModeChanged;
                view.HartErrorChanged = hartErrorChanged;
                view.AdcErrorChanged = adcErrorChanged;
                view.EepromErrorChanged = eepromErrorChanged;
                view.OscillatorErrorChanged = oscillatorErrorChanged;
                view.Ds33ErrorChanged = ds33ErrorChanged;
                // Visible when CompareTo against Revision(1, 6) is not negative; a revision that
                // compares lower hides the row.
                view.OutputModeVisible = device.CpuSoftwareRevision.CompareTo(deviceWithOutputModeVisible) >= 0;
                // Listeners receive the device that was shown, after the view has been filled.
                RaiseOnUpdateViewEvent(device);
            }
        }

        /// <summary>
        /// Converts both enums to Int32 and tests for any shared bit, so a mask of several bits is
        /// true if just one of them is set. An underlying value beyond the Int32 range makes
        /// Convert.ToInt32 throw OverflowException.
        /// </summary>
        private bool IsFlagSet(System.Enum value, System.Enum mask)
        {
            int iValue = Convert.ToInt32(value);
            int iMask = Convert.ToInt32(mask);
            return (iValue & iMask) != 0;
        }
        /// <summary>
        /// Runs after every edit: it refreshes the write button first, then notifies OnDataChanged
        /// subscribers.
        /// </summary>
        private void UpdateViewAfterChange()
        {
            LocalValidateData();
            if (OnDataChanged != null)
                OnDataChanged(this, new EventArgs());
        }

        /// <summary>
        /// Write is enabled only while both text inputs are valid; whether anything has changed is
        /// not considered.
        /// </summary>
        private void LocalValidateData()
        {
            view.BtnWriteEnabled = DataValid;
        }

        #region IPlugin Members

        /// <summary>
        /// Exposes the working alarm bits, including edits not yet written.
        /// </summary>
        public AlarmConfigFlags AlarmConfigFlagsPlugin
        {
            get { return alarmConfiguration; }
        }

        #endregion IPlugin Members

        #endregion Update Views

        public delegate void OnUpdateViewDelegate(IMPC5Device device);

        /// <summary>
        /// Raised at the end of every UpdateView call that had a non-null device, for the tab or
        /// for a report proxy.
        /// </summary>
        public event OnUpdateViewDelegate OnUpdateView;

        private void RaiseOnUpdateViewEvent(IMPC5Device device)
        {
            if (OnUpdateView != null)
                OnUpdateView(device);
        }
    }
}
