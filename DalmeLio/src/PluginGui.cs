 /*
  * WinForms view of the DalmeLio tab. It exposes device fields, status check boxes, change and
  * invalid highlight flags, captions and drop-down lists as properties. It forwards its inner
  * controls' events, so subscribers attach straight to those controls. Read and write requests
  * from the report GUI arrive through Read and Write, which call the handlers added via
  * OnReadBtnClicked and OnWriteBtnClicked. The BtnReadEnabled and BtnWriteEnabled flags are only
  * stored here and announced through their events.
  */
 using System;
using System.Drawing;
using System.Windows.Forms;
using CommonControls;

namespace DalmeLio
{
    public partial class PluginGui : UserControl, IPluginView, Raport2_GUI.IGui
    {
        /// <summary>
        /// Handler chains behind OnReadBtnClicked and OnWriteBtnClicked, which Read and Write
        /// invoke directly.
        /// </summary>
        System.EventHandler read;
        System.EventHandler write;

        /// <summary>
        /// Starts as the resource image and is replaced through the explicit IPluginView.Icon
        /// setter; the public getter then returns the new image.
        /// </summary>
        private Image icon = Properties.Resource.DALDARAImage;

        public PluginGui()
        {
            InitializeComponent();
        }

        #region Properties

        public string TabLabel { get { return Properties.Resource.TabLabel; } }

        public Image Icon { get { return icon; } }

        public string LongTag
        {
            get { return tbxLongTag.Text; }
            set { tbxLongTag.Text = value; }
        }

        /// <summary>
        /// Most device values are write-only: the view displays them, and only LongTag, the combo
        /// boxes and the check boxes can be read back.
        /// </summary>
        public string StartPointRad { set { tbxStartPointRad.Text = value; } }

        public string ProductCode
        {
            set { tbxProductCode.Text = value; }
        }        

        public string PressureFrom { set { tbxPressureFrom.Text = value; } }

        public string PressureFromUnit { set { lblPressureFromUnit.Text = value; } }
        public string PressureTo { set { tbxPressureTo.Text = value; } }

        public string PressureToUnit { set { lblPressureToUnit.Text = value; } }

        public string TemperatureFrom { set { tbxTemperatureFrom.Text = value; } }

        public string TemperatureFromUnit { set { lblTemperatureFromUnit.Text = value; } }
        public string TemperatureTo { set { tbxTemperatureTo.Text = value; } }

        public string TemperatureToUnit { set { lblTemperatureToUnit.Text = value; } }

        public string CurrentMode 
        {
            get { return cbxCurrentMode.Text; }               
            set { cbxCurrentMode.SelectedItem = value; }                
        }

        public string AlarmCurrent       
        {
            get{ return cbxAlarmCurrent.Text; }
            set { cbxAlarmCurrent.SelectedItem = value; }
        }        

        public bool AdcDynError 
        { 
            get { return cheADCDynError.Checked; }
            set { cheADCDynError.Checked = value; }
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

        public bool HartError
        {
            get { return cheHartModemError.Checked; }
            set { cheHartModemError.Checked = value; }
        }

        /// <summary>
        /// Shows or hides the HART modem check box rather than enabling it, and the getter reports
        /// that visibility.
        /// </summary>
        public bool HartErrorEnabled
        {
            get { return cheHartModemError.Visible; }
            set { cheHartModemError.Visible = value; }
        }

        /// <summary>
        /// Each ...Changed setter switches the change highlight of one control and cannot be read
        /// back.
        /// </summary>
        public bool HartModemErrorChanged { set { cheHartModemError.IsChanged = value; } }
        public bool StartPointRadChanged { set { tbxStartPointRad.IsChanged = value; } }
        public bool LongTagChanged { set { tbxLongTag.IsChanged = value; } }
        public bool CurrentModeChanged { set { cbxCurrentMode.IsChanged = value; } }
        public bool AlarmCurrentChanged { set { cbxAlarmCurrent.IsChanged = value; } }
        public bool AdcDynErrorChanged { set { cheADCDynError.IsChanged = value; } }
        public bool AdcErrorChanged { set { cheAdcError.IsChanged = value; } }
        public bool EepromErrorChanged { set { cheEepromError.IsChanged = value; } }
        public bool OscillatorErrorChanged { set { cheOscillatorError.IsChanged = value; } }

        #endregion

        #region Events

        /// <summary>
        /// Explicit implementation, so this event is reachable only through an IPluginView
        /// reference. It hooks the start point text box directly.
        /// </summary>
        event EventHandler<TextEventArgs> IPluginView.StartPointRadChange
        {
            add { tbxStartPointRad.TextChanged += value; }
            remove { tbxStartPointRad.TextChanged -= value; }
        }
        public event EventHandler<TextEventArgs> LongTagChange
        {
            add { tbxLongTag.TextChanged += value; }
            remove { tbxLongTag.TextChanged -= value; }
        }

        /// <summary>
        /// Subscribers attach to filtrationControl_PDA1 itself, so the event arguments are whatever
        /// that control raises.
        /// </summary>
        public event EventHandler<ObjectEventArgs> FiltrationChange
        {
            add { filtrationControl_PDA1.FiltrationChange += value; }
            remove { filtrationControl_PDA1.FiltrationChange -= value; }
        }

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
            add { cheADCDynError.ValueChanged += value; }
            remove { cheADCDynError.ValueChanged -= value; }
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

        public event EventHandler<ObjectEventArgs> HartErrorChange
        {
            add { cheHartModemError.ValueChanged += value; }
            remove { cheHartModemError.ValueChanged -= value; }
        }

        /// <summary>
        /// Stored in read and write rather than wired to a control; only Read and Write below raise
        /// them.
        /// </summary>
        public event EventHandler OnReadBtnClicked
        {
            add { read += value; }
            remove { read -= value; }
        }

        public event EventHandler OnWriteBtnClicked
        {
            add { write += value; }
            remove { write -= value; }
        }

        #endregion

        #region Others

        public bool StartPointRadInvalid { set { tbxStartPointRad.IsNotValid = value; } }

        public bool LongTagInvalid { set { tbxLongTag.IsNotValid = value; } }            

        /// <summary>
        /// Hooks btnReset's Click directly, so the sender that subscribers see is the button, not
        /// this view.
        /// </summary>
        public event EventHandler ReturnToFactorySettingsClicked
        {
            add { btnReset.Click += value; }
            remove { btnReset.Click -= value; }
        }             

        #endregion

        public string LblLongTag { set { lblLongTag.Text = value; } }
        public string LblStartPointRad { set { lblStartPointRad.Text = value; } }
        public string LblProductCode { set { lblProductCode.Text = value; } }
        public string LblPressure { set { lblPressure.Text = value; } }
        public string LblTemperature { set { lblTemperature.Text = value; } }
        public string LblFiltration { set { filtrationLabel.Text = value; } }
        public string LblCurrentMode { set { lblCurrentMode.Text = value; } }
        public string LblAlarmCurrent { set { lblAlarmCurrent.Text = value; } }
        public string LblHartError { set { cheHartModemError.Text = value; } }
        public string LblAdcError { set { cheAdcError.Text = value; } }
        public string LblEepromError { set { cheEepromError.Text = value; } }
        public string LblOscillatorError { set { cheOscillatorError.Text = value; } }
        /// <summary>
        /// One caption fills both the temperature and pressure From labels, and LblTo below does
        /// the same for the To labels.
        /// </summary>
        public string LblFrom { set { lblTemperatureFrom.Text = value; lblPressureFrom.Text = value; } }
        public string LblTo { set { lblTemperatureTo.Text = value; lblPressureTo.Text = value; } }

        /// <summary>
        /// Report which undo radio button is checked. There are no setters, so the choice comes
        /// only from the user.
        /// </summary>
        public bool UndoZeroTrim { get { return rbtnUndoZeroTrim.Checked; } }
        public bool UndoSensorTrim { get { return rbtnUndoSensorTrim.Checked; } }
        public bool UndoAnalogOutputTrim { get { return rbtnUndoAnalogOutputTrim.Checked; } }

        #region Filtration

        public bool FiltrationInvalid { set { this.filtrationControl_PDA1.IsNotValid = value; } }

        public bool FiltrationChanged { set { this.filtrationControl_PDA1.IsChanged = value; } }

        /// <summary>
        /// Write-only, so the current filtration cannot be read back from this view and reaches
        /// subscribers only through FiltrationChange.
        /// </summary>
        public byte Filtration { set { this.filtrationControl_PDA1.Filtration = value; } }

        #endregion

        Image IPluginView.Icon { set { icon = value; } }

        bool btnWriteEnabled = false;
        /// <summary>
        /// Stores the flag and raises OnBtnWriteEnabled on every assignment, even when the value is
        /// unchanged. No button in this class is enabled or disabled by it.
        /// </summary>
        public bool BtnWriteEnabled
        {
            get
            {
                return btnWriteEnabled;
            }
            set
            {
                btnWriteEnabled = value;
                if (OnBtnWriteEnabled != null)
                    OnBtnWriteEnabled(this, new ObjectEventArgs(btnWriteEnabled));
            }
        }

        bool btnReadEnabled = false;
        public bool BtnReadEnabled
        {
            get
            {
                return btnReadEnabled;
            }
            set
            {
                btnReadEnabled = value;
                if (OnBtnReadEnabled != null)
                    OnBtnReadEnabled(this, new ObjectEventArgs(btnReadEnabled));
            }
        }

        /// <summary>
        /// true switches the inner control to the track-bar form and false to the text-box form.
        /// Nothing here can read which form is active.
        /// </summary>
        public bool DisplayFiltrationTrackBar
        {
            set
            {
                this.filtrationControl_PDA1.ControlType = value ? FiltrationControlType.TrackBar : FiltrationControlType.TextBox;
            }
        }

        #region IGui Members

        /// <summary>
        /// Invokes the read chain without a null check. At least one handler must be attached
        /// through OnReadBtnClicked, or the call throws NullReferenceException.
        /// </summary>
        public void Read()
        {
            read(this, new EventArgs());
        }

        /// <summary>
        /// The same rule as Read applies here to OnWriteBtnClicked.
        /// </summary>
        public void Write()
        {
            write(this, new EventArgs());
        }

        public event EventHandler<ObjectEventArgs> OnBtnReadEnabled;

        public event EventHandler<ObjectEventArgs> OnBtnWriteEnabled;
        #endregion

        /// <summary>
        /// Replaces the whole item list of the current mode box; AlarmCurrentDataSet does the same
        /// for the alarm current box.
        /// </summary>
        public string[] CurrentModeDataSet { set { cbxCurrentMode.DataSource = value; } }

        public string[] AlarmCurrentDataSet { set { cbxAlarmCurrent.DataSource = value; } }
    }
}
