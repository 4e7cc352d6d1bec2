/*
 * Windows Forms control that shows the LCD settings and passes the user's edits on. The presenter
 * pushes choice lists, current values, captions and per-field changed, invalid and enabled flags
 * in through write-only properties. The public events are thin wrappers that attach subscribers
 * directly to the events of the individual controls, so the presenter hears edits without this
 * class handling them. Read and Write raise the handlers registered through OnReadBtnClicked and
 * OnWriteBtnClicked. The read and write availability flags are stored here and announced through
 * OnBtnReadEnabled and OnBtnWriteEnabled for whatever owns the buttons.
 */
namespace LCDConfiguratorPlugin
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using CommonControls;

    public partial class PluginGui : UserControl, IPluginView, Raport2_GUI.IGui
    {
        #region private fields

        /// <summary>
        /// Handlers added through OnReadBtnClicked, invoked by Read; null while nothing is
        /// subscribed.
        /// </summary>
        private EventHandler read;
        /// <summary>
        /// Handlers added through OnWriteBtnClicked, invoked by Write; null while nothing is
        /// subscribed.
        /// </summary>
        private EventHandler write;
        /// <summary>
        /// Backing value of BtnWriteEnabled. The control has no write button of its own, so the
        /// value is only stored and announced through OnBtnWriteEnabled.
        /// </summary>
        private bool btnWriteEnabled;
        /// <summary>
        /// Backing value of BtnReadEnabled, announced through OnBtnReadEnabled in the same way.
        /// </summary>
        private bool btnReadEnabled;

        #endregion

        #region public definitions

        public PluginGui()
        {
            InitializeComponent();
            // The lists stay bound while the host keeps this control out of its window.
            this.BindingContext = new BindingContext();
            // Starts with the inversion, rotation, test, bias ratio and contrast controls
            // disabled. The presenter's Device setter turns them on only for a device whose type
            // code is 0x007E.
            this.MeterDisplayModeEnabled = false;
        }

        #endregion

        #region public properties

        /// <summary>
        /// Caption for this plugin's tab, taken from the resources.
        /// </summary>
        public string TabLabel
        {
            get { return LCDConfiguratorPlugin.Properties.Resources.TabLabel; }
        }

        public Image Icon
        {
            get { return LCDConfiguratorPlugin.Properties.Resources.lcd_display; }
        }

        /// <summary>
        /// Replaces the LCD1 choice list. The binding source is emptied, then each string is
        /// wrapped in a LookUpEditValues entry and added in the given order. An empty array leaves
        /// the combo with no entries, duplicates are added twice, and a null array throws because
        /// the List constructor rejects null.
        /// </summary>
        public string[] LCD1DataSet
        {
            set
            {
                this.LCD1DisplVarBindingSource.Clear();
                new List<string>(value).ForEach(val => this.LCD1DisplVarBindingSource.Add(new LookUpEditValues(val)));
            }
        }

        /// <summary>
        /// Same replace-all pattern for LCD2. The presenter passes an empty array here for devices
        /// with type codes 0x007E and 0x007C, and disables the combo for them.
        /// </summary>
        public string[] LCD2DataSet
        {
            set
            {
                this.LCD2DisplVarBindingSource.Clear();
                new List<string>(value).ForEach(val => this.LCD2DisplVarBindingSource.Add(new LookUpEditValues(val)));
            }
        }

        /// <summary>
        /// Same replace-all pattern for the decimal point choices. The presenter sends a different
        /// subset depending on device type and the new LCD flag.
        /// </summary>
        public string[] MeterDisplayDecimalPointValDataSet
        {
            set
            {
                this.MeterDisplDecPointBindingSource.Clear();
                new List<string>(value).ForEach(val => this.MeterDisplDecPointBindingSource.Add(new LookUpEditValues(val)));
            }
        }

        public string[] LocalOperationDataSet
        {
            set
            {
                this.LocalOperationBindingSource.Clear();
                new List<string>(value).ForEach(val => this.LocalOperationBindingSource.Add(new LookUpEditValues(val)));
            }
        }

        /// <summary>
        /// Meter configuration choices. The presenter maps the IntegralLCD text to Enabled and any
        /// other text to Disabled.
        /// </summary>
        public string[] MeterInfConfigDataSet
        {
            set
            {
                this.MeterInformationConfBindingSource.Clear();
                new List<string>(value).ForEach(val => this.MeterInformationConfBindingSource.Add(new LookUpEditValues(val)));
            }
        }

        public string[] InversionDataSet
        {
            set
            {
                this.InversionBindingSource.Clear();
                new List<string>(value).ForEach(val => this.InversionBindingSource.Add(new LookUpEditValues(val)));
            }
        }

        /// <summary>
        /// Rotation choices. The presenter treats the Normal text as a set Rotation bit.
        /// </summary>
        public string[] RotationDataSet
        {
            set
            {
                this.RotationBindingSource.Clear();
                new List<string>(value).ForEach(val => this.RotationBindingSource.Add(new LookUpEditValues(val)));
            }
        }

        public string[] TestLCDDataSet
        {
            set
            {
                this.TestLCDBindingSource.Clear();
                new List<string>(value).ForEach(val => this.TestLCDBindingSource.Add(new LookUpEditValues(val)));
            }
        }

        public string[] LcdBiasRatioDataSet
        {
            set
            {
                this.LcdBiasRatioBindingSource.Clear();
                new List<string>(value).ForEach(val => this.LcdBiasRatioBindingSource.Add(new LookUpEditValues(val)));
            }
        }

        /// <summary>
        /// Assigns the text as the combo's SelectedValue, then calls PerformChangeEvent on that
        /// combo. The other combo and text setters below follow the same two steps, except
        /// MeterDisplayDecimalPoint and DisplayUnits.
        /// </summary>
        public string LCD1DisplayVar
        {
            set
            {
                this.cmbLCD1DisplayVar.SelectedValue = value;
                this.cmbLCD1DisplayVar.PerformChangeEvent();
            }
        }

        public string LCD2DisplayVar
        {
            set
            {
                this.cmbLCD2DisplayVar.SelectedValue = value;
                this.cmbLCD2DisplayVar.PerformChangeEvent();
            }
        }

        /// <summary>
        /// Inversion choice. Changes to this combo reach the presenter through
        /// MeterDisplayModeChange.
        /// </summary>
        public string InversionMode
        {
            set
            {
                this.cbxInversion.SelectedValue = value;
                this.cbxInversion.PerformChangeEvent();
            }
        }

        public string RotationMode
        {
            set
            {
                this.cmbRotation.SelectedValue = value;
                this.cmbRotation.PerformChangeEvent();
            }
        }

        public string TestLCDMode
        {
            set
            {
                this.cmbTestLCD.SelectedValue = value;
                this.cmbTestLCD.PerformChangeEvent();
            }
        }

        public string LcdBiasRatioMode
        {
            set
            {
                this.cbxBiasRatio.SelectedValue = value;
                this.cbxBiasRatio.PerformChangeEvent();
            }
        }

        public string LocalControl
        {
            set
            {
                this.cmbLocalOperation.SelectedValue = value;
                this.cmbLocalOperation.PerformChangeEvent();
            }
        }

        public string MeterConfiguration
        {
            set
            {
                this.cmbMeterInformationConf.SelectedValue = value;
                this.cmbMeterInformationConf.PerformChangeEvent();
            }
        }

        /// <summary>
        /// Unlike the other selection setters, this one does not call PerformChangeEvent. The
        /// presenter stores the decimal point in its proxy itself before calling it.
        /// </summary>
        public string MeterDisplayDecimalPoint
        {
            set { this.cbxMeterDisplayDecimalPoint.SelectedValue = value; }
        }

        /// <summary>
        /// Text setters assign the text and then call PerformChangeEvent on the box, as the combo
        /// setters do.
        /// </summary>
        public string UserUnit
        {
            set
            {
                this.tbxUserUnit.Text = value;
                this.tbxUserUnit.PerformChangeEvent();
            }
        }

        public string RearrangeShift
        {
            set
            {
                this.tbxRearrangeShift.Text = value;
                this.tbxRearrangeShift.PerformChangeEvent();
            }
        }

        public string RearrangeAmpl
        {
            set
            {
                this.tbxRearrangeAmpl.Text = value;
                this.tbxRearrangeAmpl.PerformChangeEvent();
            }
        }

        /// <summary>
        /// Sets the check box without PerformChangeEvent, like MeterDisplayDecimalPoint.
        /// </summary>
        public bool DisplayUnits
        {
            set { this.cheDisplayUnits.Checked = value; }
        }

        /// <summary>
        /// Each *Changed setter passes a flag into the control's IsChanged. The presenter computes
        /// these flags by comparing its pending values with the device.
        /// </summary>
        public bool InversionModeChanged
        {
            set { this.cbxInversion.IsChanged = value; }
        }

        public bool RotationModeChanged
        {
            set { this.cmbRotation.IsChanged = value; }
        }

        public bool TestLCDModeChanged
        {
            set { this.cmbTestLCD.IsChanged = value; }
        }

        public bool LCDBiasRatioModeChanged
        {
            set { this.cbxBiasRatio.IsChanged = value; }
        }

        public bool LocalControlChanged
        {
            set { this.cmbLocalOperation.IsChanged = value; }
        }

        public bool MeterConfigurationChanged
        {
            set { this.cmbMeterInformationConf.IsChanged = value; }
        }

        public bool MeterDisplayDecimalPointChanged
        {
            set { this.cbxMeterDisplayDecimalPoint.IsChanged = value; }
        }

        public bool UserUnitChanged
        {
            set { this.tbxUserUnit.IsChanged = value; }
        }

        public bool RearrangeShiftChanged
        {
            set { this.tbxRearrangeShift.IsChanged = value; }
        }

        public bool RearrangeAmplChanged
        {
            set { this.tbxRearrangeAmpl.IsChanged = value; }
        }

        public bool Lcd1DisplayVariableChanged
        {
            set { this.cmbLCD1DisplayVar.IsChanged = value; }
        }

        public bool Lcd2DisplayVariableChanged
        {
            set { this.cmbLCD2DisplayVar.IsChanged = value; }
        }

        public bool DisplayUnitsChanged
        {
            set { this.cheDisplayUnits.IsChanged = value; }
        }

        /// <summary>
        /// Each *Invalid setter passes a flag into the control's IsNotValid. The presenter sets
        /// these flags from its own validity fields.
        /// </summary>
        public bool Lcd1DisplayVariableInvalid
        {
            set { this.cmbLCD1DisplayVar.IsNotValid = value; }
        }

        public bool Lcd2DisplayVariableInvalid
        {
            set { this.cmbLCD2DisplayVar.IsNotValid = value; }
        }

        public bool LocalControlInvalid
        {
            set { this.cmbLocalOperation.IsNotValid = value; }
        }

        public bool MeterConfigurationInvalid
        {
            set { this.cmbMeterInformationConf.IsNotValid = value; }
        }

        public bool MeterDisplayDecimalPointInvalid
        {
            set { this.cbxMeterDisplayDecimalPoint.IsNotValid = value; }
        }

        public bool UserUnitInvalid
        {
            set { this.tbxUserUnit.IsNotValid = value; }
        }

        public bool RearrangeShiftInvalid
        {
            set { this.tbxRearrangeShift.IsNotValid = value; }
        }

        public bool RearrangeAmplInvalid
        {
            set { this.tbxRearrangeAmpl.IsNotValid = value; }
        }

        public bool DisplayUnitsInvalid
        {
            set { this.cheDisplayUnits.IsNotValid = value; }
        }

        /// <summary>
        /// Caption setters, filled once with localized texts by the presenter's InitializeView.
        /// </summary>
        public string LblLocalOperation
        {
            set { this.lblLocalOperation.Text = value; }
        }

        public string LblMeterInformationConf
        {
            set { this.lblMeterInformationConf.Text = value; }
        }

        public string LblLCD1DisplayVar
        {
            set { this.lblLCD1DisplayVar.Text = value; }
        }

        /// <summary>
        /// The units caption is the check box's own text; there is no separate label for it.
        /// </summary>
        public string LblDisplayUnit
        {
            set { this.cheDisplayUnits.Text = value; }
        }

        public string LblLCD2DisplayVar
        {
            set { this.lblLCD2DisplayVar.Text = value; }
        }

        public string LblMeterDisplayDecimalPoint
        {
            set { this.lblMeterDisplayDecimalPoint.Text = value; }
        }

        public string LblInversionMode
        {
            set { this.lblInversion.Text = value; }
        }

        public string LblRotationMode
        {
            set { this.lblRotation.Text = value; }
        }

        public string LblTestLCDMode
        {
            set { this.lblTestLCD.Text = value; }
        }

        public string LblLCDBiasRatio
        {
            set { this.lblBiasRatio.Text = value; }
        }

        public string LblUserUnit
        {
            set { this.lblUserUnit.Text = value; }
        }

        public string LblReaarangeShift
        {
            set { this.lblReaarangeShift.Text = value; }
        }

        public string LblRearrangeAmpl
        {
            set { this.lblRearrangeAmpl.Text = value; }
        }

        public string LblContrast
        {
            set { this.lblContrast.Text = value; }
        }

        /// <summary>
        /// Moves the contrast slider. When the user moves it, the presenter stores only values from
        /// 5 to 15.
        /// </summary>
        public int Contrast
        {
            set { this.trackBarContrast.Value = value; }
        }

        public bool ContrastInvalid
        {
            set { }
        }

        public bool ContrastChanged
        {
            set { }
        }

        /// <summary>
        /// Enables or disables the inversion, rotation, test, bias ratio and contrast controls
        /// together with their labels.
        /// </summary>
        public bool MeterDisplayModeEnabled
        {
            set
            {
                this.lblInversion.Enabled = value;
                this.cbxInversion.Enabled = value;
                this.lblRotation.Enabled = value;
                this.cmbRotation.Enabled = value;
                this.lblTestLCD.Enabled = value;
                this.cmbTestLCD.Enabled = value;
                this.lblBiasRatio.Enabled = value;
                this.cbxBiasRatio.Enabled = value;
                this.lblContrast.Enabled = value;
                this.trackBarContrast.Enabled = value;
            }
        }

        /// <summary>
        /// Affects only the slider, which MeterDisplayModeEnabled also switches. Whichever of the
        /// two is set last decides; the presenter sets both to the same value.
        /// </summary>
        public bool ContrastEnabled
        {
            set { this.trackBarContrast.Enabled = value; }
        }

        /// <summary>
        /// The presenter disables this for type codes 0x007E and 0x007C, whose LCD2 list is empty.
        /// </summary>
        public bool LCD2Enabled
        {
            set { this.cmbLCD2DisplayVar.Enabled = value; }
        }

        public bool DisplayUnitEnabled
        {
            set { this.cheDisplayUnits.Enabled = value; }
        }

        /// <summary>
        /// Stores the flag and raises OnBtnWriteEnabled with it, even when the value is unchanged.
        /// The presenter sets it to DataValid after every edit and to true whenever it loads a
        /// device.
        /// </summary>
        public bool BtnWriteEnabled
        {
            get { return this.btnWriteEnabled; }
            set
            {
                this.btnWriteEnabled = value;
                if (this.OnBtnWriteEnabled != null)
                {
                    this.OnBtnWriteEnabled(this, new ObjectEventArgs(this.btnWriteEnabled));
                }
            }
        }

        /// <summary>
        /// Same store-and-announce pattern as BtnWriteEnabled. The presenter sets it to true when
        /// it loads a device.
        /// </summary>
        public bool BtnReadEnabled
        {
            get { return this.btnReadEnabled; }
            set
            {
                this.btnReadEnabled = value;
                if (this.OnBtnReadEnabled != null)
                {
                    this.OnBtnReadEnabled(this, new ObjectEventArgs(this.btnReadEnabled));
                }
            }
        }

        /// <summary>
        /// Enables the panel that holds the user unit and rerange inputs. The presenter turns it on
        /// only when the user rerange choice is picked for LCD1 or LCD2.
        /// </summary>
        public bool GroupBoxUserUnitRearrangeEnabled
        {
            set { this.pnlUserUnitRearrange.Enabled = value; }
        }

        #endregion

        #region public events

        /// <summary>
        /// The presenter handles both validating events with one method, which rounds a parsable
        /// entry to two decimals.
        /// </summary>
        public event CancelEventHandler RearrangeShiftValidating;

        public event CancelEventHandler RearrangeAmplValidating;

        /// <summary>
        /// Carries the new BtnReadEnabled value in ObjectEventArgs.
        /// </summary>
        public event EventHandler<ObjectEventArgs> OnBtnReadEnabled;

        public event EventHandler<ObjectEventArgs> OnBtnWriteEnabled;

        /// <summary>
        /// Subscribers are attached to the slider's ValueChanged, so removing them works only
        /// through this same wrapper.
        /// </summary>
        public event EventHandler<ChangeContrastEventArg> ContrastChange
        {
            add { this.trackBarContrast.ValueChanged += value; }
            remove { this.trackBarContrast.ValueChanged -= value; }
        }

        /// <summary>
        /// Despite its name, this reports only the inversion combo. Rotation, test and bias ratio
        /// have their own events.
        /// </summary>
        public event EventHandler<ObjectEventArgs> MeterDisplayModeChange
        {
            add { this.cbxInversion.ValueChanged += value; }
            remove { this.cbxInversion.ValueChanged -= value; }
        }

        public event EventHandler<ObjectEventArgs> RotationModeChange
        {
            add { this.cmbRotation.ValueChanged += value; }
            remove { this.cmbRotation.ValueChanged -= value; }
        }

        public event EventHandler<ObjectEventArgs> TestLCDModeChange
        {
            add { this.cmbTestLCD.ValueChanged += value; }
            remove { this.cmbTestLCD.ValueChanged -= value; }
        }

        public event EventHandler<ObjectEventArgs> LcdBiasRatioModeChange
        {
            add { this.cbxBiasRatio.ValueChanged += value; }
            remove { this.cbxBiasRatio.ValueChanged -= value; }
        }

        public event EventHandler<ObjectEventArgs> LocalControlChange
        {
            add { this.cmbLocalOperation.ValueChanged += value; }
            remove { this.cmbLocalOperation.ValueChanged -= value; }
        }

        public event EventHandler<ObjectEventArgs> MeterConfigurationChange
        {
            add { this.cmbMeterInformationConf.ValueChanged += value; }
            remove { this.cmbMeterInformationConf.ValueChanged -= value; }
        }

        public event EventHandler<ObjectEventArgs> MeterDisplayDecimalPointChange
        {
            add { this.cbxMeterDisplayDecimalPoint.ValueChanged += value; }
            remove { this.cbxMeterDisplayDecimalPoint.ValueChanged -= value; }
        }

        public event EventHandler<ObjectEventArgs> Lcd1DisplayVariableChange
        {
            add { this.cmbLCD1DisplayVar.ValueChanged += value; }
            remove { this.cmbLCD1DisplayVar.ValueChanged -= value; }
        }

        public event EventHandler<ObjectEventArgs> Lcd2DisplayVariableChange
        {
            add { this.cmbLCD2DisplayVar.ValueChanged += value; }
            remove { this.cmbLCD2DisplayVar.ValueChanged -= value; }
        }

        /// <summary>
        /// Text events come from each box's TextChanged. The presenter reads TextEventArgs.Value as
        /// the new text.
        /// </summary>
        public event EventHandler<TextEventArgs> UserUnitChange
        {
            add { this.tbxUserUnit.TextChanged += value; }
            remove { this.tbxUserUnit.TextChanged -= value; }
        }

        public event EventHandler<TextEventArgs> RearrangeShiftChange
        {
            add { this.tbxRearrangeShift.TextChanged += value; }
            remove { this.tbxRearrangeShift.TextChanged -= value; }
        }

        public event EventHandler<TextEventArgs> RearrangeAmplChange
        {
            add { this.tbxRearrangeAmpl.TextChanged += value; }
            remove { this.tbxRearrangeAmpl.TextChanged -= value; }
        }

        /// <summary>
        /// Carries the check box state. The presenter compares its text with True.
        /// </summary>
        public event EventHandler<ObjectEventArgs> DisplayUnitsChange
        {
            add { this.cheDisplayUnits.ValueChanged += value; }
            remove { this.cheDisplayUnits.ValueChanged -= value; }
        }

        /// <summary>
        /// Handlers are kept in the read field rather than on a button, so they run only when Read
        /// is called.
        /// </summary>
        public event EventHandler OnReadBtnClicked
        {
            add { this.read += value; }
            remove { this.read -= value; }
        }

        public event EventHandler OnWriteBtnClicked
        {
            add { this.write += value; }
            remove { this.write -= value; }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Raises OnReadBtnClicked with empty EventArgs; does nothing when no handler is attached.
        /// </summary>
        public void Read()
        {
            if (this.read != null)
            {
                this.read(this, new EventArgs());
            }
        }

        /// <summary>
        /// Raises OnWriteBtnClicked with empty EventArgs; does nothing when no handler is attached.
        /// </summary>
        public void Write()
        {
            if (this.write != null)
            {
                this.write(this, new EventArgs());
            }
        }

        #endregion
    }
}
