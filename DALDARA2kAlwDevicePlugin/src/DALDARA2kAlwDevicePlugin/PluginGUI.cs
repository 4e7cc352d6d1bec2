/*
 * Serves as the device page view. Almost every property copies a value into or out of one designer
 * control, and most events forward handler registration to that control's own event, so handlers
 * receive the control as sender. Read and Write raise the events subscribed through
 * OnReadBtnClicked and OnWriteBtnClicked, and the BtnReadEnabled and BtnWriteEnabled flags are
 * stored here and announce each set through their own events. Several members share a control:
 * AdcDynError and Ds33Error are both the cheDS33Error check box, and LblFrom and LblTo write the
 * same labels as the separate pressure and temperature label setters.
 */
using System.Drawing;
using System.Windows.Forms;

using CommonControls;
using DALDARA2kAlwDevicePlugin.Properties;
using System;

using Raport2_GUI;

namespace DALDARA2kAlwDevicePlugin
{
    public partial class PluginGui : UserControl, IPluginView, IGui
    {

        #region Properties

        /// <summary>
        /// Loaded once per instance; the public Icon and IGui.Icon both return this same Image.
        /// </summary>
        readonly Image icon = Resource.DALDARAImage;
       

        /// <summary>
        /// Read from resources on every access, unlike the icon.
        /// </summary>
        public string TabLabel { get { return Resource.TabLabel; } }

        public Image Icon { get { return icon; } }


        public string LongTag
        {
            // Read back from the text box, so the getter returns whatever the user typed,
            // including text that LongTagInvalid has flagged.
            get { return tbxLongTag.Text; }
            set { tbxLongTag.Text = value; }
        }

        public string StartPointRad
        {
            // Write-only, unlike LongTag, which can also be read back.
            set { tbxStartPointRad.Text = value; }
        }

        public string ProductCode
        {
            set { tbxProductCode.Text = value; }
        }

        public string PressureFrom
        {
            set { tbxPressureFrom.Text = value; }
        }

        public string PressureFromUnit
        {
            set { lblPressureFromUnit.Text = value; }
        }

        public string PressureTo
        {
            set { tbxPressureTo.Text = value; }
        }

        public string PressureToUnit
        {
            set { lblPressureToUnit.Text = value; }
        }

        public string TemperatureFrom
        {
            set { tbxTemperatureFrom.Text = value; }
        }

        public string TemperatureFromUnit
        {
            set { lblTemperatureFromUnit.Text = value; }
        }

        public string TemperatureTo
        {
            set { tbxTemperatureTo.Text = value; }
        }

        public string TemperatureToUnit
        {
            set { lblTemperatureToUnit.Text = value; }
        }

        public string CurrentMode
        {
            // The getter returns the displayed text while the setter selects by SelectedValue, so
            // a read returns what was set only when the list shows its values as text.
            get { return cbxCurrentMode.Text; }
            set { cbxCurrentMode.SelectedValue = value; }
        }

        public string AlarmCurrent
        {
            get { return cbxAlarmCurrent.Text; }
            set { cbxAlarmCurrent.SelectedValue = value; }
        }

        public bool AdcDynError
        {
            // Same check box as Ds33Error, so setting either one changes both.
            get { return cheDS33Error.Checked; }
            set { cheDS33Error.Checked = value; }
        }

        public bool AdcError
        {
            get { return cheAdcError.Checked; }
            set { cheAdcError.Checked = value; }
        }

        public bool EepromError
        {
            get { return cheEepromError.Checked; }
            set { cheEepromError.Checked = value; }
        }

        public bool OscillatorError
        {
            get { return cheOscillatorError.Checked; }
            set { cheOscillatorError.Checked = value; }
        }

        public bool StartPointRadChanged
        {
            // The Changed setters only set the control's IsChanged flag and leave its value
            // untouched.
            set { tbxStartPointRad.IsChanged = value; }
        }
  
        public bool LongTagChanged
        {
            set { tbxLongTag.IsChanged = value; }
        }

        public bool CurrentModeChanged
        {
            set { cbxCurrentMode.IsChanged = value; }
        }

        public bool AlarmCurrentChanged
        {
            set { cbxAlarmCurrent.IsChanged = value; }
        }

        public bool AdcDynErrorChanged
        {
            set { cheDS33Error.IsChanged = value; }
        }

        public bool AdcErrorChanged
        {
            set { cheAdcError.IsChanged = value; }
        }

        public bool EepromErrorChanged
        {
            set { cheEepromError.IsChanged = value; }
        }

        public bool OscillatorErrorChanged
        {
            set { cheOscillatorError.IsChanged = value; }
        }
        #endregion

        #region Events

        event EventHandler<TextEventArgs> IPluginView.StartPointRadChange
        {
            // Explicit implementation, so this event is reachable only through an IPluginView
            // reference; handlers go onto the text box's TextChanged.
            add { tbxStartPointRad.TextChanged += value; }
            remove { tbxStartPointRad.TextChanged -= value; }
        }

        public event EventHandler<TextEventArgs> LongTagChange
        {
            add { tbxLongTag.TextChanged += value; }
            remove { tbxLongTag.TextChanged -= value; }
        }

        public event EventHandler<TextEventArgs> FiltrationChange;

        /// <summary>
        /// Combo box and check box events carry ObjectEventArgs from the control's ValueChanged,
        /// while the text box events carry TextEventArgs.
        /// </summary>
        public event EventHandler<ObjectEventArgs> CurrentModeChange
        {
            add { cbxCurrentMode.ValueChanged += value; }
            remove { cbxCurrentMode.ValueChanged -= value; }
        }

        public event EventHandler<ObjectEventArgs> AlarmCurrentChange
        {
            add { cbxAlarmCurrent.ValueChanged += value; }
            remove { cbxAlarmCurrent.ValueChanged -= value; }
        }

        public event EventHandler<ObjectEventArgs> AdcDynErrorChange
        {
            // Subscribes to the same check box event as Ds33ErrorChange, so a handler on each
            // fires for one click.
            add { cheDS33Error.ValueChanged += value; }
            remove { cheDS33Error.ValueChanged -= value; }
        }

        public event EventHandler<ObjectEventArgs> AdcErrorChange
        {
            add { cheAdcError.ValueChanged += value; }
            remove { cheAdcError.ValueChanged -= value; }
        }

        public event EventHandler<ObjectEventArgs> EepromErrorChange
        {
            add { cheEepromError.ValueChanged += value; }
            remove { cheEepromError.ValueChanged -= value; }
        }

        public event EventHandler<ObjectEventArgs> OscillatorErrorChange
        {
            add { cheOscillatorError.ValueChanged += value; }
            remove { cheOscillatorError.ValueChanged -= value; }
        }

        public event EventHandler OnReadBtnClicked
        {
            // Kept in the read field and raised only by Read, not by any control.
            add { read += value; }
            remove { read -= value; }
        }

        public event EventHandler OnWriteBtnClicked
        {
            add { write += value; }
            remove { write -= value; }
        }
        #endregion

        private EventHandler read;
        private EventHandler write;

        /// <summary>
        /// These flags are only stored here and reported to OnBtnReadEnabled and OnBtnWriteEnabled
        /// subscribers.
        /// </summary>
        private bool btnWriteEnabled;
        private bool btnReadEnabled;

        public PluginGui()
        {
            InitializeComponent();
            // Each PluginGui gets its own AnalogInputDataSet, so the lists are not shared between
            // instances.
            this.analogInputDataSetBindingSource.DataSource = new AnalogInputDataSet();
            // Mono's BindingSource drops a DataMember set before its DataSource (as the designer does).
            this.valuesAIFBModeBindingSource.DataMember = "ValuesAIFBMode";
            this.valuesAlarmCurrentBindingSource.DataMember = "ValuesAlarmCurrent";
            this.valuesCurrentModeBindingSource.DataMember = "ValuesCurrentMode";
            // Mono binds a combo box to its list only once it has a binding context, which a page added
            // to the window hidden has not: a value set before its first view would be lost.
            this.BindingContext = new BindingContext();
        }
        public bool StartPointRadInvalid
        {
            // The Invalid setters only forward a flag to the control's IsNotValid and check
            // nothing themselves.
            set { tbxStartPointRad.IsNotValid = value; }
        }

        public bool LongTagInvalid
        {
            set { tbxLongTag.IsNotValid = value; }
        }

        public event EventHandler ReturnToFactorySettingsClicked
        {
            // Forwards to the reset button's Click, so handlers receive the button as sender.
            add { btnReset.Click += value; }
            remove { btnReset.Click -= value; }
        }

        public string LblLongTag
        {
            set { lblLongTag.Text = value; }
        }

        public string LblStartPointRad
        {
            set { lblStartPointRad.Text = value; }
        }

        public string LblProductCode
        {
            set { lblProductCode.Text = value; }
        }

        public string LblPressure
        {
            set { lblPressure.Text = value; }
        }

        public string LblTemperature
        {
            set { lblTemperature.Text = value; }
        }

        public string LblCurrentMode
        {
            set { lblCurrentMode.Text = value; }
        }

        public string LblAlarmCurrent
        {
            set { lblAlarmCurrent.Text = value; }
        }

        public string LblHartError
        {
            // The error label setters write the check box's own Text.
            set { cheHartError.Text = value; }
        }

        public string LblAdcError
        {
            set { cheAdcError.Text = value; }
        }

        public string LblEepromError
        {
            set { cheEepromError.Text = value; }
        }

        public string LblOscillatorError
        {
            set { cheOscillatorError.Text = value; }
        }

        public string LblFrom
        {
            // Writes both the temperature and pressure "from" labels; LblPressureFrom and
            // LblTemperatureFrom overwrite them one at a time, so whichever setter runs last
            // decides the text.
            set
            {
                lblTemperatureFrom.Text = value;

                lblPressureFrom.Text = value;
            }
        }

        public string LblTo
        {
            set
            {
                lblTemperatureTo.Text = value;

                lblPressureTo.Text = value;

            }
        }

        /// <summary>
        /// The three Undo properties are read-only and report the radio buttons' checked state at
        /// the moment they are read.
        /// </summary>
        public bool UndoZeroTrim
        {
            get
            {
                return rbtnUndoZeroTrim.Checked;
            }
        }

        public bool UndoSensorTrim
        {
            get
            {
                return rbtnUndoSensorTrim.Checked;
            }
        }

        public bool UndoAnalogOutputTrim
        {
            get
            {
                return rbtnUndoAnalogOutputTrim.Checked;
            }
        }

        public bool BtnWriteEnabled
        {
            get { return btnWriteEnabled; }
            // Every set raises OnBtnWriteEnabled with the new value, even when it has not changed;
            // the getter returns the stored flag.
            set
            {
                btnWriteEnabled = value;
                if (onBtnWriteEnabled != null)
                    onBtnWriteEnabled(this, new ObjectEventArgs(btnWriteEnabled));
            }
        }

        public bool BtnReadEnabled
        {
            get { return btnReadEnabled; }
            // Same pattern as BtnWriteEnabled, for the read flag.
            set
            {
                btnReadEnabled = value;
                if (onBtnReadEnabled != null)
                    onBtnReadEnabled(this, new ObjectEventArgs(btnReadEnabled));
            }
        }

        /// <summary>
        /// The revision properties are write-only text displays.
        /// </summary>
        public string CPUHardwareRevision
        {
            set { tbxCPUHardwareRevision.Text = value; }
        }

        public string CPUSoftwareRevision
        {
            set { tbxCPUSoftwareRevision.Text = value; }
        }

        public string MasterSoftwareRevision
        {
            set { tbxMasterSoftwareRevision.Text = value; }
        }

        public string SlaveSoftwareRevision
        {
            set { tbxSlaveSoftwareRevision.Text = value; }
        }

        public string AdcHardwareRevision
        {
            set { tbxAdcHardwareRevision.Text = value; }
        }

        public string HartSoftwareRevision
        {
            set { tbxHartSoftwareRevision.Text = value; }
        }

        public bool HartError
        {
            get { return cheHartError.Checked; }
            set { cheHartError.Checked = value; }
        }

        public bool Ds33Error
        {
            // Same check box as AdcDynError.
            get { return cheDS33Error.Checked; }
            set { cheDS33Error.Checked = value; }
        }

        public bool HartErrorChanged
        {
            set { cheHartError.IsChanged = value; }
        }

        public bool Ds33ErrorChanged
        {
            set { cheDS33Error.IsChanged = value; }
        }

        public event EventHandler<ObjectEventArgs> HartErrorChange
        {
            add { cheHartError.ValueChanged += value; }
            remove { cheHartError.ValueChanged -= value; }
        }

        public event EventHandler<ObjectEventArgs> Ds33ErrorChange
        {
            add { cheDS33Error.ValueChanged += value; }
            remove { cheDS33Error.ValueChanged -= value; }
        }
        #region Labels

        public string LblPressureFrom
        {
            set { lblPressureFrom.Text = value; }
        }

        public string LblPressureTo
        {
            set { lblPressureTo.Text = value; }
        }

        public string LblTemperatureFrom
        {
            set { lblTemperatureFrom.Text = value; }
        }

        public string LblTemperatureTo
        {
            set { lblTemperatureTo.Text = value; }
        }

        public string LblCPUHardwareRevision
        {
            set { this.lblCPUHardwareRevision.Text = value; }
        }

        public string LblCPUSoftwareRevision
        {
            set { lblCPUSoftwareRevision.Text = value; }
        }

        public string LblMasterSoftwareRevision
        {
            set { lblMasterSoftwareRevision.Text = value; }
        }


        public string LblSlaveSoftwareRevision
        {
            set { lblSlaveSoftwareRevision.Text = value; }
        }


        public string LblAdcHardwareRevision
        {
            set { lblAdcHardwareRevision.Text = value; }
        }


        public string LblHartSoftwareRevision
        {
            set { lblHartSoftwareRevision.Text = value; }
        }

        public string LblDs33Error
        {
            set { cheDS33Error.Text = value; }
        }
        #endregion

        /// <summary>
        /// Explicit IGui members return the same values as the public TabLabel and Icon.
        /// </summary>
        string IGui.TabLabel { get { return Resource.TabLabel; } }

        Image IGui.Icon { get { return icon; } }

        public void Read()
        {
            // Raises read with this control as sender; if nothing subscribed through
            // OnReadBtnClicked, read is null and the call throws NullReferenceException.
            read(this, new EventArgs());
        }

        public void Write()
        {
            // Raises write the same way, with the same need for a subscriber.
            write(this, new EventArgs());
        }

        /// <summary>
        /// Backing delegates for the add and remove accessors below, invoked by the BtnReadEnabled
        /// and BtnWriteEnabled setters.
        /// </summary>
        private EventHandler<ObjectEventArgs> onBtnReadEnabled;

        private EventHandler<ObjectEventArgs> onBtnWriteEnabled;
        /// <summary>
        /// Explicit accessors around onBtnReadEnabled, so the setter can raise it as a field.
        /// </summary>
        public event EventHandler<ObjectEventArgs> OnBtnReadEnabled
        {
            add
            {
                onBtnReadEnabled += value;

            }

            remove
            {
                onBtnReadEnabled -= value;
            }
        }
        public event EventHandler<ObjectEventArgs> OnBtnWriteEnabled
        {
            add
            {
                onBtnWriteEnabled += value;

            }

            remove
            {
                onBtnWriteEnabled -= value;
            }
        }

        public string OutputMode
        {
            // Selects by SelectedValue; there is no getter, so changes are reported only through
            // OutputModeChange.
            set => cbxOutputMode.SelectedValue = value;
        }

        public bool OutputModeChanged
        {
            set { cbxOutputMode.IsChanged = value; }
        }

        public event EventHandler<ObjectEventArgs> OutputModeChange
        {
            add { cbxOutputMode.ValueChanged += value; }
            remove{ cbxOutputMode.ValueChanged -= value; }
        }
        public string LblOutputMode
        {
            set { lblOutputMode.Text = value;}
        }

        public bool OutputModeVisible
        {
            // Shows or hides the label and the combo box together.
            set { lblOutputMode.Visible = value; cbxOutputMode.Visible = value; }
        }
    }
}
