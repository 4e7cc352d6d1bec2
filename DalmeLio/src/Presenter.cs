/*
 * Connects a device-configuration tab to an MPC device by turning the view's edit events into a
 * working copy of the device settings, while UpdateView pushes device values back out to a view.
 * Each edit handler compares its value with the device, sets a Changed flag and, for text input,
 * an Invalid flag, and then calls UpdateViewAfterChange to refresh the Write button and raise
 * OnDataChanged. Edited long tag, start point and filtration live in the serialize proxy; alarm
 * options live as bits in alarmConfiguration. Device and Host must be assigned before edits,
 * refreshes or button clicks. GetReportSection reuses the same view-filling code against
 * ReportGeneratorProxy.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonControls;
using SerializeHelper;
using CommandTransactionLib;
using HartUniversalCommandsLib;
using MpcCommandsLib;
using Raport2;
using Math = System.Math;
using Boolean = System.Boolean;
using InterfacesLib;

namespace DalmeLio
{
    internal class Presenter
    {
        /// <summary>
        /// The tab is fixed at construction; device and host come later through the Device and Host
        /// setters, and the handlers and UpdateView dereference them without null checks.
        /// </summary>
        private IPluginView view;
        private MpcDevice device;
        private IPluginHost host;
        /// <summary>
        /// Working copy of the edited long tag, start point and filtration; GetProxyDevice hands
        /// this same instance out after stamping the current alarm flags into it.
        /// </summary>
        private Daldara2KDeviceSerializeProxy _deviceSerializeProxy;
        private IDevicePlugin plugin;

        //event - if configuration has changed
        public EventHandler OnDataChanged;

        //locally held data
        private string[] currentModeValues = new string[] { Properties.Resource.NormalCurrentMode, Properties.Resource.NamurCurrentMode };
        /// <summary>
        /// The handlers compare the selected text with these same resource strings, so the combo
        /// items and the comparisons must stay in step.
        /// </summary>
        private string[] alarmCurrentValues = new string[] { Properties.Resource.LowAlarmCurrent, Properties.Resource.HighAlarmCurrent };
        /// <summary>
        /// Invalid flags feed DataValid, which gates the Write button; Changed flags feed
        /// DataChanged and the per-field change markers on the view.
        /// </summary>
        private bool startPointRadInvalid;
        private bool startPointRadChanged;
        /// <summary>
        /// Last parsed start point, kept even when it has been flagged invalid for exceeding 100.
        /// </summary>
        private float startPointRad;

        private bool longTagInvalid;
        private bool longTagChanged;

        private bool alarmCurrentChanged;

        /// <summary>
        /// Working copy of the alarm flag word: reloaded from the device on each refresh of the
        /// tab, and each alarm handler then sets or clears its own bit.
        /// </summary>
        private AlarmConfigFlags alarmConfiguration;

        private bool currentModeChanged;

        /// <summary>
        /// Not cleared by UpdateView, unlike the other flags, so an unparsable filtration keeps
        /// Write disabled across a device refresh.
        /// </summary>
        private bool filtrationInvalid;

        private bool adc7794DynChanged;
        private bool adcErrorChanged;
        private bool eepromErrorChanged;
        private bool oscillatorErrorChanged;
        private bool hartModemErrorChanged;

        /// <summary>
        /// The view is wired up at once, so its events can fire before Device and Host have been
        /// assigned.
        /// </summary>
        public Presenter(IPluginView v, IDevicePlugin devicePlugin)
        {
            _deviceSerializeProxy = new Daldara2KDeviceSerializeProxy();
            view = v;
            plugin = devicePlugin;
            InitializeView(view);
        }

        /// <summary>
        /// Also called with the report proxy from GetReportSection, so this works on any
        /// IPluginView: it subscribes every handler, sets the localized labels and fills both combo
        /// lists.
        /// </summary>
        private void InitializeView(IPluginView view)
        {
            view.StartPointRadChange += view_StartPointRadChange;
            view.LongTagChange += view_LongTagChange;
            view.FiltrationChange += view_FiltrationChange;
            view.ReturnToFactorySettingsClicked += view_ReturnToFactorySettingsClicked;
            view.AlarmCurrentChange += view_AlarmCurrentChange;
            view.CurrentModeChange += view_CurrentModeChange;
            view.AdcDynErrorChange += view_adc7794DynChange;
            view.AdcErrorChange += view_AdcErrorChange;
            view.EepromErrorChange += view_EepromErrorChange;
            view.OscillatorErrorChange += view_OscillatorErrorChange;
            view.HartErrorChange += view_HartModemErrorChange;

            view.OnReadBtnClicked += view_OnReadBtnClicked;
            view.OnWriteBtnClicked += view_OnWriteBtnClicked;

            //translate view items here
            view.LblAdcError = Properties.Resource.LabelAdcError;
            view.LblAlarmCurrent = Properties.Resource.LabelAlarmCurrent;
            view.LblCurrentMode = Properties.Resource.LabelCurrentMode;
            view.LblEepromError = Properties.Resource.LabelEepromError;
            view.LblFiltration = Properties.Resource.LabelFiltration;
            view.LblLongTag = Properties.Resource.LabelLongTag;
            view.LblOscillatorError = Properties.Resource.LabelOscilatorError;
            view.LblPressure = Properties.Resource.LabelPressure;
            view.LblProductCode = Properties.Resource.LabelProductCode;
            view.LblStartPointRad = Properties.Resource.LabelStartPointRad;
            view.LblTemperature = Properties.Resource.LabelTemperature;

            view.LblTo = Properties.Resource.LabelTo;
            view.LblFrom = Properties.Resource.LabelFrom;

            // Update view's editable combo boxes.
            view.AlarmCurrentDataSet = alarmCurrentValues;
            view.CurrentModeDataSet = currentModeValues;
        }

        /// <summary>
        /// Sends the plugin's write commands through the host and passes UpdateView along as a
        /// delegate; Read does the same with the read commands.
        /// </summary>
        private void view_OnWriteBtnClicked(object sender, EventArgs e)
        {
            host.DoCommands(plugin.GetWriteCommands(), UpdateView);
        }

        private void view_OnReadBtnClicked(object sender, EventArgs e)
        {
            host.DoCommands(plugin.GetReadCommands(), UpdateView);
        }

        public MpcDevice Device
        {
            set
            {
                device = value;
                // The icon is picked from the new device's type code, so assigning null throws
                // here.
                view.Icon = GetDeviceIcon(device.ManufacturerDeviceTypeCode);
            }
        }

        /// <summary>
        /// Code 125 maps to the SG25 image, 126 to the DALDARA2kAL image, and any other code to the
        /// default DALDARA image.
        /// </summary>
        private Image GetDeviceIcon(byte deviceCode)
        {
            switch (deviceCode)
			{
				case 125:
					return Properties.Resource.SG25Image;
				case 126:
					return Properties.Resource.DALDARA2kAL;
				default:
					return Properties.Resource.DALDARAImage;
			}
        }

        public IPluginHost Host
        {
            set { host = value; }
        }

        private void view_ReturnToFactorySettingsClicked(object sender, EventArgs e)
        {
            // Only a Yes answer proceeds; No leaves the device untouched.
            if (Raport2.MessageBox.Show(Properties.Resource.AreYouSureYouWantToResetConverter, Properties.Resource.Reset, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                UndoType undoType;

                // If several boxes are ticked, analog output trim wins over sensor trim; zero trim
                // is used when neither of those is ticked, even if its own box is clear.
                if (view.UndoAnalogOutputTrim)
                    undoType = UndoType.UndoAnalogOutputTrim;
                else if (view.UndoSensorTrim)
                    undoType = UndoType.UndoSensorTrim;
                else
                    undoType = UndoType.UndoZeroTrim;


                // A single Command138 carrying the chosen undo type, wrapped in a long-address
                // transaction over the host's modem.
                ICommand[] commands = { new HartLongCommandTransaction(host.Modem, device, new Command138(device, undoType)) };
                // No refresh delegate is passed, so the tab is not updated after the reset.
                host.DoCommands(commands);
            }
        }

        internal bool DataValid
        {
            get
            {
                // Only the three text-style inputs can be invalid; the combo and checkbox edits
                // always count as valid.
                if (startPointRadInvalid || longTagInvalid || filtrationInvalid)
                    return false;
                return true;
            }
        }

        internal bool DataChanged
        {
            get
            {
                // filtrationChanged is computed on each read by comparing the proxy with
                // device.Filtration, so it needs a device to be set.
                if (startPointRadChanged ||
                    longTagChanged ||
                    alarmCurrentChanged ||
                    currentModeChanged ||
                    adc7794DynChanged ||
                    adcErrorChanged ||
                    eepromErrorChanged ||
                    oscillatorErrorChanged ||
                    hartModemErrorChanged ||
                    filtrationChanged)
                    return true;
                return false;
            }
        }

        private bool CheckSignsInWordAreValid(string word)
        {
            // Accepts the empty string, and otherwise requires every character to be below code
            // 127; for example "TAG-01" passes, while a tag containing 'é' (code 233) fails.
            if (word == string.Empty)
                return true;
            return word.ToCharArray().ToList().All(ch => ch < 127);
        }

        private void view_StartPointRadChange(object sender, TextEventArgs e)
        {
            // Parsed into a double, then stored as float in both the field and the proxy.
            double result = startPointRad;
            startPointRadInvalid = !Raport2.Double.TryParse(e.Value, out result);
            // The device value is rounded to two decimals before comparing; a device value of
            // 5.004 rounds to 5.0, so typing "5" is not a change.
            startPointRadChanged = (result != Math.Round((double)device.StartPointRad, 2));
            startPointRad = (float)result;
            _deviceSerializeProxy.startPointRad = startPointRad;

            // Only the upper bound is checked here, after the value has already been stored.
            if (startPointRad > 100f) startPointRadInvalid = true;

            view.StartPointRadInvalid = startPointRadInvalid;
            view.StartPointRadChanged = startPointRadChanged;

            UpdateViewAfterChange();
        }

        internal float StartPointRad
        {
            get
            {
                return startPointRad;
            }
        }

        private void view_LongTagChange(object sender, TextEventArgs e)
        {
            // With no long tag read from the device yet, the edit is ignored entirely.
            if (device.LongTag != null)
            {
                // NUL padding and spaces are stripped from both sides before comparing, so "AB C"
                // against a device tag "ABC\0\0" counts as unchanged.
                _deviceSerializeProxy.longTag = e.Value.Replace("\0", "").Replace(" ", "");
                longTagChanged = _deviceSerializeProxy.longTag != device.LongTag.Replace("\0", "").Replace(" ", "");
                // Validity is checked on the raw text, before spaces and NULs are stripped.
                view.LongTagInvalid = longTagInvalid = !CheckSignsInWordAreValid(e.Value);
                view.LongTagChanged = longTagChanged;

                UpdateViewAfterChange();
            }
        }

        internal string LongTag
        {
            get
            {
                return _deviceSerializeProxy.longTag;
            }
        }

        private void view_AlarmCurrentChange(object sender, ObjectEventArgs e)
        {
            // Any selection other than the low-alarm text clears the bit, which means high alarm.
            if (e.Value.ToString() == Properties.Resource.LowAlarmCurrent)
            {
                alarmConfiguration |= AlarmConfigFlags.ALARM_CURRENT_LOW;
            }
            else
            {
                alarmConfiguration &= ~AlarmConfigFlags.ALARM_CURRENT_LOW;
            }

            // XOR keeps only bits that differ from the device, and the mask limits it to this
            // option; for example, if the device has the bit clear and the user picks low, XOR
            // gives 1 in that bit, so the option counts as changed.
            alarmCurrentChanged = ((alarmConfiguration ^ device.AlarmConfiguration) & AlarmConfigFlags.ALARM_CURRENT_LOW) != 0;
            view.AlarmCurrentChanged = alarmCurrentChanged;
            UpdateViewAfterChange();
        }

        private void view_CurrentModeChange(object sender, ObjectEventArgs e)
        {
            // Selecting the NAMUR text sets the NAMUR_MODE bit; any other text clears it.
            if (e.Value.ToString() == Properties.Resource.NamurCurrentMode)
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

        /// <summary>
        /// Computed on each read rather than stored, so it always reflects the current proxy value
        /// against the device.
        /// </summary>
        bool filtrationChanged { get { return !(Filtration == device.Filtration); } }

        public byte Filtration { get { return _deviceSerializeProxy.filtration; } }

        private void view_FiltrationChange(object sender, ObjectEventArgs e)
        {
            // TryParse writes straight into the proxy field, so even a failed parse replaces the
            // previous filtration value.
            filtrationInvalid = !Raport2.Byte.TryParse(e.Value.ToString(), out _deviceSerializeProxy.filtration);
            view.FiltrationInvalid = filtrationInvalid;
            view.FiltrationChanged = filtrationChanged;

            UpdateViewAfterChange();
        }

        private void view_adc7794DynChange(object sender, ObjectEventArgs e)
        {
            // The checkbox value arrives as an object; Boolean.Parse throws if its text is not
            // "True" or "False".
            if (Boolean.Parse(e.Value.ToString()))
            {
                alarmConfiguration |= AlarmConfigFlags.ADC7794_DYN_ERROR;
            }
            else
            {
                alarmConfiguration &= ~AlarmConfigFlags.ADC7794_DYN_ERROR;
            }

            // Uses the same XOR-and-mask comparison as the alarm current handler, here for the
            // ADC7794_DYN_ERROR bit.
            adc7794DynChanged = ((alarmConfiguration ^ device.AlarmConfiguration) & AlarmConfigFlags.ADC7794_DYN_ERROR) != 0;
            view.AdcDynErrorChanged = adc7794DynChanged;
            UpdateViewAfterChange();
        }

        /// <summary>
        /// Same set/clear and compare pattern for the ADC7794_ERROR bit.
        /// </summary>
        private  void view_AdcErrorChange(object sender, ObjectEventArgs e)
        {
            if (Boolean.Parse(e.Value.ToString()))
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

        /// <summary>
        /// Same pattern for the EEPROM_ERROR bit.
        /// </summary>
        private void view_EepromErrorChange(object sender, ObjectEventArgs e)
        {
            if (Boolean.Parse(e.Value.ToString()))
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

        /// <summary>
        /// Same pattern for the OSCILLATOR_ERROR bit.
        /// </summary>
        private void view_OscillatorErrorChange(object sender, ObjectEventArgs e)
        {
            if (Boolean.Parse(e.Value.ToString()))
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

        /// <summary>
        /// Same pattern for the HART_MODEM_ERROR bit.
        /// </summary>
        private void view_HartModemErrorChange(object sender, ObjectEventArgs e)
        {
            if (Boolean.Parse(e.Value.ToString()))
            {
                alarmConfiguration |= AlarmConfigFlags.HART_MODEM_ERROR;
            }
            else
            {
                alarmConfiguration &= ~AlarmConfigFlags.HART_MODEM_ERROR;
            }

            hartModemErrorChanged = ((alarmConfiguration ^ device.AlarmConfiguration) & AlarmConfigFlags.HART_MODEM_ERROR) != 0;
            view.HartModemErrorChanged = hartModemErrorChanged;
            UpdateViewAfterChange();
        }
        
        public SerializeProxyDevice GetProxyDevice()
        {
            // The proxy holds no alarm state of its own until this call stamps the current working
            // flags into it as an int.
            _deviceSerializeProxy.alarmConfiguration = (int)AlarmConfigFlagsPlugin;
            return _deviceSerializeProxy;
        }

        public void SetProxyDevice(SerializeProxyDevice serializeProxyDevice)
        {
            // Throws InvalidCastException for any other proxy type.
            Daldara2KDeviceSerializeProxy deviceProxy = (Daldara2KDeviceSerializeProxy)serializeProxyDevice;

            // The fixed device data (product code and the pressure and temperature ranges) is
            // overwritten from the connected device, so a loaded configuration shows the current
            // device's own limits.
            deviceProxy.productCode = device.ProductCode;
            deviceProxy.minWorkPressure = device.MinWorkPressure;
            deviceProxy.maxWorkPressure = device.MaxWorkPressure;
            deviceProxy.minWorkPressureUnit = device.MinWorkPressureUnit;
            deviceProxy.maxWorkPressureUnit = device.MaxWorkPressureUnit;
            deviceProxy.minWorkTemperature = device.MinWorkTemperature;
            deviceProxy.maxWorkTemperature = device.MaxWorkTemperature;
            deviceProxy.minWorkTemperatureUnit = device.MinWorkTemperatureUnit;
            deviceProxy.maxWorkTemperatureUnit = device.MaxWorkTemperatureUnit;

            // Because this targets the tab's own view, the pending change flags are cleared and
            // alarmConfiguration is reloaded from the proxy.
            UpdateView((IMPCDevice)deviceProxy);        
        }

        /// <summary>
        /// All overloads funnel into UpdateView(IMPCDevice, IPluginView), filling in the
        /// presenter's own device or view where one is omitted.
        /// </summary>
        public void UpdateView()
        {
            UpdateView(view);
        }

        public void UpdateView(IMPCDevice device)
        {
            UpdateView(device, view);
        }

        public void UpdateView(IPluginView view)
        {
            UpdateView(device, view);
        }

        /// <summary>
        /// Does nothing when device is null, which leaves both buttons in their current state.
        /// </summary>
        public void UpdateView(IMPCDevice device, IPluginView view)
        {
            if ((device != null))
            {

                view.BtnReadEnabled = true;
                view.BtnWriteEnabled = true;

                // A report only reads the device; the pending edits of the tab stay.
                if (view == this.view)
                    longTagChanged = longTagInvalid = startPointRadChanged = startPointRadInvalid =
                            alarmCurrentChanged = currentModeChanged = adc7794DynChanged = adcErrorChanged =
                            eepromErrorChanged = oscillatorErrorChanged = hartModemErrorChanged = false;


                view.LongTag = device.LongTag;
                view.StartPointRad = device.StartPointRad.ToString();
                view.ProductCode = device.ProductCode;

                // The value is shown as read from the device, not the pending proxy value;
                // filtrationChanged still compares the proxy with the presenter's device.
                view.Filtration = device.Filtration;

                // F1 gives one decimal place, so 10 is shown as "10.0" and 2.45 as about "2.5",
                // using the current culture's separator.
                view.PressureFrom = device.MinWorkPressure.ToString("F1");
                view.PressureFromUnit = ConvertersLib.Enum.GetDescription(device.MinWorkPressureUnit, HartUniversalCommandsLib.Resource.ResourceManager);
                view.PressureTo = device.MaxWorkPressure.ToString("F1");
                view.PressureToUnit = ConvertersLib.Enum.GetDescription(device.MaxWorkPressureUnit, HartUniversalCommandsLib.Resource.ResourceManager);

                view.TemperatureFrom = device.MinWorkTemperature.ToString("F1");
                view.TemperatureFromUnit = ConvertersLib.Enum.GetDescription(device.MinWorkTemperatureUnit, HartUniversalCommandsLib.Resource.ResourceManager);
                view.TemperatureTo = device.MaxWorkTemperature.ToString("F1");
                view.TemperatureToUnit = ConvertersLib.Enum.GetDescription(device.MaxWorkTemperatureUnit, HartUniversalCommandsLib.Resource.ResourceManager);

                // Only the live tab reloads the working flags; filling a report must not overwrite
                // the user's pending alarm edits.
                if (view == this.view)
                    alarmConfiguration = device.AlarmConfiguration;
                // The displayed options always come from the device's flags, not from the working
                // copy.
                view.AlarmCurrent = IsFlagSet(device.AlarmConfiguration, AlarmConfigFlags.ALARM_CURRENT_LOW) ? Properties.Resource.LowAlarmCurrent : Properties.Resource.HighAlarmCurrent;
                view.CurrentMode = IsFlagSet(device.AlarmConfiguration, AlarmConfigFlags.NAMUR_MODE) ? Properties.Resource.NamurCurrentMode : Properties.Resource.NormalCurrentMode;

                view.AdcDynError = IsFlagSet(device.AlarmConfiguration, AlarmConfigFlags.ADC7794_DYN_ERROR);
                view.AdcError = IsFlagSet(device.AlarmConfiguration, AlarmConfigFlags.ADC7794_ERROR);
                view.EepromError = IsFlagSet(device.AlarmConfiguration, AlarmConfigFlags.EEPROM_ERROR);
                view.OscillatorError = IsFlagSet(device.AlarmConfiguration, AlarmConfigFlags.OSCILLATOR_ERROR);
                view.HartError = IsFlagSet(device.AlarmConfiguration, AlarmConfigFlags.HART_MODEM_ERROR);
                
                view.LongTagChanged = longTagChanged;
                view.StartPointRadChanged = startPointRadChanged;
                view.AlarmCurrentChanged = alarmCurrentChanged;
                view.CurrentModeChanged = currentModeChanged;
                view.AdcDynErrorChanged = adc7794DynChanged;
                view.AdcErrorChanged = adcErrorChanged;
                view.EepromErrorChanged = eepromErrorChanged;
                view.OscillatorErrorChanged = oscillatorErrorChanged;
                view.HartModemErrorChanged = hartModemErrorChanged;
                view.FiltrationInvalid = filtrationInvalid;
                view.FiltrationChanged = filtrationChanged;

                // The feature check reads the presenter's device field, even when a different
                // device object was passed in.
                view.DisplayFiltrationTrackBar = Mpc3rev6soft11;
                view.HartErrorEnabled = Mpc3rev6soft11;
                view.LblFiltration = Mpc3rev6soft11 ? Properties.Resource.LabelFiltrationMpc3v6 : Properties.Resource.LabelFiltration;
            }
        }

        /// <summary>
        /// Builds a throwaway proxy, fills it through the same InitializeView and UpdateView paths
        /// as the tab, then exports what it captured.
        /// </summary>
        public ReportSection GetReportSection()
        {
            //ReportGeneratorProxy has identical interface to IPluginView
            ReportGeneratorProxy reportSection = new ReportGeneratorProxy();
            InitializeView(reportSection);
            // The cast selects the IPluginView overload, which uses the presenter's device; since
            // the target is not this.view, the pending edits are left alone.
            UpdateView((IPluginView)reportSection);
            return reportSection.ExportSection();
        }

        /// <summary>
        /// Both values are converted to int and ANDed, so the result is true if any bit of the mask
        /// is set; for example, 0x06 against mask 0x04 gives 4, which is true.
        /// </summary>
        private bool IsFlagSet(Enum value, Enum mask)
        {
            int intValue = Convert.ToInt32(value);
            int intMask = Convert.ToInt32(mask);
            return (intValue & intMask) != 0;
        }

        #region HELPER

        /// <summary>
        /// Validation runs first, so subscribers to OnDataChanged already see the updated Write
        /// button state.
        /// </summary>
        private void UpdateViewAfterChange()
        {
            LocalValidateData();
            //if have subscribed change event => fire method
            if (OnDataChanged != null) OnDataChanged(this, new EventArgs());
        }

        private void LocalValidateData()
        {
            // Write is enabled only while no text input is flagged invalid; having nothing changed
            // does not disable it.
            view.BtnWriteEnabled = DataValid;
        }

        /// <summary>
        /// Exposes the working flag word, including edits not yet written to the device.
        /// </summary>
        public AlarmConfigFlags AlarmConfigFlagsPlugin
        {
            get { return alarmConfiguration; }
        }
        #endregion

        /// <summary>
        /// Requires type code 125, a hardware revision whose value shifted right by three is at
        /// least 6 (so 48 passes and 47 gives 5 and fails), and a software revision of at least 11.
        /// </summary>
        private bool Mpc3rev6soft11 { get { return (device.ManufacturerDeviceTypeCode == 125) && (device.HardwareRevision >> 3 >= 6) && (device.SoftwareRevision >= 11); } }
    }
}
