/*
 * A WinForms user control that shows the loop current, percent of range and four dynamic variables
 * with their units. Next to them sit the chart selection, time range, clear, export and import
 * controls. Callers drive it through setters that marshal onto the UI thread with Invoke, and
 * through button events forwarded straight to the child controls. It also acts as a progress
 * callback for a caller on another thread. The continuous-reading check box toggles initEvent and
 * abortEvent, so Begin and SetRange block until reading is switched on and the caller sees an
 * abort when it is switched off. End unchecks the box again, which resets the gate for the next
 * cycle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using CommonControls;
using TextBox = System.Windows.Forms.TextBox;
using Raport2_GUI;

namespace HartProcessVariablePlugin
{
    /// <summary>
    /// Plugin representing Current and dynamic variables
    /// </summary>
    public class PluginGui : UserControl, IPluginView, IChartView, IGui, Progress.IProgressCallback, IWin32Window
    {
        /// <summary>
        /// Gate for the IGui Begin and SetRange calls. It is set while continuous reading is
        /// checked and on Dispose, and reset when the box is unchecked, so a caller blocks in Begin
        /// until the user turns reading on.
        /// </summary>
        private ManualResetEvent initEvent = new ManualResetEvent(false);
        /// <summary>
        /// Set when continuous reading is unchecked or the control is disposed; IsAborting polls
        /// it, and End skips DoEnd while it is set.
        /// </summary>
        private ManualResetEvent abortEvent = new ManualResetEvent(false);

        /// <summary>
        /// delegate of method, which sets visibility of widgets related to automatic
        /// read of current
        /// </summary>
        /// <param name="value">if false, completely disables widgets related to automatic
        /// read.</param>
        private delegate void SetReadEnabledDelegate(bool value);

        /// <summary>
        /// method invoker for doing operations in GUI
        /// </summary>
        public delegate void MyMethodInvoker();

        /// <summary>
        /// Constructor. Initializes a control.
        /// </summary>
        public PluginGui()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Plugin's name, which is displayed on corresponding tabpage in top-level
        /// tabcontrol
        /// </summary>
        public string TabLabel
        {
            // Text for the hosting tab page, taken from the resource file.
            get { return Resources.Resource.ProcessVariables; }
        }

        public System.Drawing.Image Icon
        {
            get { return Resources.Resource.utilities_system_monitor; }
        }

        /// <summary>
        /// current measured on loop in current loop
        /// </summary>
        public string Current
        {
            // Like the other value setters, this goes through SetValue. When called from another
            // thread, SetValue re-invokes itself on the UI thread and the caller waits until the
            // text is set.
            set { SetValue(this.tbxCurrent, value); }
        }

        /// <summary>
        /// process variable
        /// </summary>
        public string PV
        {
            set { SetValue(this.tbxPV, value); }
        }

        /// <summary>
        /// secondary variable
        /// </summary>
        public string SV
        {
            set { SetValue(this.tbxSV, value); }
        }

        /// <summary>
        /// tertiary variable
        /// </summary>
        public string TV
        {
            set { SetValue(this.tbxTV, value); }
        }

        /// <summary>
        /// 4th variable
        /// </summary>
        public string FV
        {
            set { SetValue(this.tbxFV, value); }
        }

        /// <summary>
        /// PoR (Percent of Range) for current
        /// </summary>
        public string PoR
        {
            set { SetValue(this.tbxPoR, value); }
        }

        /// <summary>
        /// measurement unit of PV
        /// </summary>
        public string PVUnits
        {
            // The unit labels show a question mark until a unit string is assigned.
            set { SetValue(this.lblPV, value); }
        }

        /// <summary>
        /// measurement unit of SV
        /// </summary>
        public string SVUnits
        {
            set { SetValue(this.lblSV, value); }
        }

        /// <summary>
        /// measurement unit of TV
        /// </summary>
        public string TVUnits
        {
            set { SetValue(this.lblTV, value); }
        }

        /// <summary>
        /// measurement unit of FV
        /// </summary>
        public string FVUnits
        {
            set { SetValue(this.lblFV, value); }
        }
        
        /// <summary>
        /// Subscribers are attached directly to the button's Click event, so nothing is stored on
        /// this control.
        /// </summary>
        public event EventHandler RefreshClicked
        {
            add { btnRefresh.Click += value; }
            remove { btnRefresh.Click -= value; }
        }

        /// <summary>
        /// Hooked to Click rather than CheckStateChanged, so it reports user clicks only. Changing
        /// Checked in code, as DoEnd and the OdczytCiagly setter do, does not raise it.
        /// </summary>
        public event EventHandler OdczytCiaglyChecked
        {
            add { checkEditContinuousReading.Click += value; }
            remove { checkEditContinuousReading.Click -= value; }
        }

        /// <summary>
        /// Raised with the new Checked state boxed in ObjectEventArgs whenever the separate-window
        /// box changes, whether the user or the SeparateWindow setter changed it.
        /// </summary>
        public event EventHandler<CommonControls.ObjectEventArgs> SeparateWindowChecked;

        public bool OdczytCiaglyEnabled
        {
            set
            {
                // Marshals through SetReadEnabledDelegate, so the check box and the refresh button
                // are toggled together on the UI thread.
                if (InvokeRequired)
                {
                    this.Invoke(new SetReadEnabledDelegate(SetReadEnabled), value);
                    return;
                }

                SetReadEnabled(value);
            }
        }

        private bool GetCheckState()
        {
            return checkEditContinuousReading.Checked;
        }

        private delegate bool GetValueHandler ();

        public bool OdczytCiagly
        {
            get
            {
                // Control.Invoke returns the delegate's result as object, hence the cast back to
                // bool.
                if (InvokeRequired)
                    return (bool)this.Invoke(new GetValueHandler(GetCheckState));

                return GetCheckState();
            }
            set
            {
                SetValue(this.checkEditContinuousReading, value);
            }
        }

        public bool SeparateWindow
        {
            set
            {
                // Writes directly, without the InvokeRequired check the other setters use, so it
                // must be called on the UI thread. Setting Checked raises SeparateWindowChecked
                // through checkSeparateWindow_CheckStateChanged.
                this.checkSeparateWindow.Checked = value;
            }
        }

        public bool BtnRefreshEnabled
        {
            set
            {
                // Also writes directly; SetReadEnabled calls it only after OdczytCiaglyEnabled has
                // moved onto the UI thread.
                this.btnRefresh.Enabled = value;
            }
        }

        /// <summary>
        /// Never assigned in this class, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblHead;
        private System.Windows.Forms.Label lblCurrent;
        private System.Windows.Forms.TextBox tbxCurrent;
        private System.Windows.Forms.TextBox tbxPoR;
        private System.Windows.Forms.TextBox tbxPV;
        private System.Windows.Forms.TextBox tbxSV;
        private System.Windows.Forms.Label lblPoR;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbxTV;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbxFV;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.CheckBox checkEditContinuousReading;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label porUnitLabel;
        private System.Windows.Forms.Label lblPV;
        private System.Windows.Forms.Label lblSV;
        private System.Windows.Forms.Label lblTV;
        private System.Windows.Forms.Label lblFV;
        private System.Windows.Forms.CheckBox checkSeparateWindow;
        private System.Windows.Forms.Label lblSelectCharts;
        private System.Windows.Forms.CheckedListBox checkedListBoxCharts;
        private System.Windows.Forms.Label lblRangeTime;
        private System.Windows.Forms.ComboBox cbxRangeTime;
        private System.Windows.Forms.Button btnClearCharts;
        private System.Windows.Forms.Button btnExportValues;
        private System.Windows.Forms.Button btnImportValues;
        private ChartControl.Chart chart;

        /// <summary>
        /// Creates and places every child control. The separate-window box starts disabled and is
        /// enabled only while continuous reading is checked. The chart list gets one entry per
        /// TypeOfChart value, described through the resource manager, and the time range box gets
        /// one entry per ChartRanges value. Index 0 of the time range box is selected here, before
        /// any ChangeRangeOfTimeInChartClicked subscriber can exist.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHead = new System.Windows.Forms.Label();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.tbxCurrent = new System.Windows.Forms.TextBox();
            this.tbxPoR = new System.Windows.Forms.TextBox();
            this.tbxPV = new System.Windows.Forms.TextBox();
            this.tbxSV = new System.Windows.Forms.TextBox();
            this.lblPoR = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxTV = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxFV = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.checkEditContinuousReading = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.porUnitLabel = new System.Windows.Forms.Label();
            this.lblPV = new System.Windows.Forms.Label();
            this.lblSV = new System.Windows.Forms.Label();
            this.lblTV = new System.Windows.Forms.Label();
            this.lblFV = new System.Windows.Forms.Label();
            this.checkSeparateWindow = new System.Windows.Forms.CheckBox();
            this.lblSelectCharts = new System.Windows.Forms.Label();
            this.checkedListBoxCharts = new System.Windows.Forms.CheckedListBox();
            this.lblRangeTime = new System.Windows.Forms.Label();
            this.cbxRangeTime = new System.Windows.Forms.ComboBox();
            this.btnClearCharts = new System.Windows.Forms.Button();
            this.btnExportValues = new System.Windows.Forms.Button();
            this.btnImportValues = new System.Windows.Forms.Button();
            this.chart = new ChartControl.Chart();
            this.SuspendLayout();
            // 
            // lblHead
            // 
            this.lblHead.Location = new System.Drawing.Point(3, 0);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(217, 20);
            this.lblHead.Text = "Current and four dynamic variables";
            // 
            // lblCurrent
            // 
            this.lblCurrent.Location = new System.Drawing.Point(3, 21);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(55, 20);
            this.lblCurrent.Text = "Current";
            // 
            // tbxCurrent
            // 
            this.tbxCurrent.Location = new System.Drawing.Point(56, 20);
            this.tbxCurrent.Name = "tbxCurrent";
            this.tbxCurrent.ReadOnly = true;
            this.tbxCurrent.Size = new System.Drawing.Size(90, 21);
            this.tbxCurrent.TabIndex = 2;
            // 
            // tbxPoR
            // 
            this.tbxPoR.Location = new System.Drawing.Point(56, 54);
            this.tbxPoR.Name = "tbxPoR";
            this.tbxPoR.ReadOnly = true;
            this.tbxPoR.Size = new System.Drawing.Size(90, 21);
            this.tbxPoR.TabIndex = 3;
            // 
            // tbxPV
            // 
            this.tbxPV.Location = new System.Drawing.Point(56, 88);
            this.tbxPV.Name = "tbxPV";
            this.tbxPV.ReadOnly = true;
            this.tbxPV.Size = new System.Drawing.Size(90, 21);
            this.tbxPV.TabIndex = 4;
            // 
            // tbxSV
            // 
            this.tbxSV.Location = new System.Drawing.Point(56, 122);
            this.tbxSV.Name = "tbxSV";
            this.tbxSV.ReadOnly = true;
            this.tbxSV.Size = new System.Drawing.Size(90, 21);
            this.tbxSV.TabIndex = 5;
            // 
            // lblPoR
            // 
            this.lblPoR.Location = new System.Drawing.Point(3, 55);
            this.lblPoR.Name = "lblPoR";
            this.lblPoR.Size = new System.Drawing.Size(47, 20);
            this.lblPoR.Text = "PoR";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(3, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 20);
            this.label4.Text = "PV";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 20);
            this.label5.Text = "SV";
            // 
            // tbxTV
            // 
            this.tbxTV.Location = new System.Drawing.Point(56, 156);
            this.tbxTV.Name = "tbxTV";
            this.tbxTV.ReadOnly = true;
            this.tbxTV.Size = new System.Drawing.Size(90, 21);
            this.tbxTV.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 157);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 20);
            this.label6.Text = "TV";
            // 
            // tbxFV
            // 
            this.tbxFV.Location = new System.Drawing.Point(56, 190);
            this.tbxFV.Name = "tbxFV";
            this.tbxFV.ReadOnly = true;
            this.tbxFV.Size = new System.Drawing.Size(90, 21);
            this.tbxFV.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 191);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 20);
            this.label7.Text = "FV";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(145, 250);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(72, 20);
            this.btnRefresh.TabIndex = 13;
            this.btnRefresh.Text = "Refresh";
            // 
            // checkEditContinuousReading
            // 
            this.checkEditContinuousReading.Location = new System.Drawing.Point(3, 250);
            this.checkEditContinuousReading.Name = "checkEditContinuousReading";
            this.checkEditContinuousReading.Size = new System.Drawing.Size(139, 20);
            this.checkEditContinuousReading.TabIndex = 14;
            this.checkEditContinuousReading.Text = "Continuous reading";
            this.checkEditContinuousReading.CheckStateChanged += new System.EventHandler(this.checkEditContinuousReading_CheckStateChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(148, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 20);
            this.label2.Text = "mA";
            // 
            // porUnitLabel
            // 
            this.porUnitLabel.Location = new System.Drawing.Point(148, 54);
            this.porUnitLabel.Name = "porUnitLabel";
            this.porUnitLabel.Size = new System.Drawing.Size(72, 20);
            this.porUnitLabel.Text = "%";
            // 
            // lblPV
            // 
            this.lblPV.Location = new System.Drawing.Point(148, 88);
            this.lblPV.Name = "lblPV";
            this.lblPV.Size = new System.Drawing.Size(72, 20);
            this.lblPV.Text = "?";
            // 
            // lblSV
            // 
            this.lblSV.Location = new System.Drawing.Point(148, 122);
            this.lblSV.Name = "lblSV";
            this.lblSV.Size = new System.Drawing.Size(72, 20);
            this.lblSV.Text = "?";
            // 
            // lblTV
            // 
            this.lblTV.Location = new System.Drawing.Point(148, 157);
            this.lblTV.Name = "lblTV";
            this.lblTV.Size = new System.Drawing.Size(72, 20);
            this.lblTV.Text = "?";
            // 
            // lblFV
            // 
            this.lblFV.Location = new System.Drawing.Point(148, 191);
            this.lblFV.Name = "lblFV";
            this.lblFV.Size = new System.Drawing.Size(72, 20);
            this.lblFV.Text = "?";
            // 
            // checkSeparateWindow
            // 
            this.checkSeparateWindow.Enabled = false;
            this.checkSeparateWindow.Location = new System.Drawing.Point(3, 224);
            this.checkSeparateWindow.Name = "checkSeparateWindow";
            this.checkSeparateWindow.Size = new System.Drawing.Size(167, 20);
            this.checkSeparateWindow.TabIndex = 22;
            this.checkSeparateWindow.Text = "Show separate window";
            this.checkSeparateWindow.CheckStateChanged += new System.EventHandler(this.checkSeparateWindow_CheckStateChanged);
            // 
            // lblSelectCharts
            // 
            this.lblSelectCharts.Location = new System.Drawing.Point(230, 0);
            this.lblSelectCharts.Name = "lblSelectCharts";
            this.lblSelectCharts.Size = new System.Drawing.Size(150, 20);
            this.lblSelectCharts.Text = Resources.CtrlTags.SelectChartsWhichWillBeDisplayed;
            // 
            // checkedListBoxCharts
            // 
            this.checkedListBoxCharts.CheckOnClick = true;
            this.checkedListBoxCharts.Location = new System.Drawing.Point(230, 20);
            this.checkedListBoxCharts.Name = "checkedListBoxCharts";
            this.checkedListBoxCharts.Size = new System.Drawing.Size(150, 100);
            this.checkedListBoxCharts.TabIndex = 23;
            foreach (ChartControl.TypeOfChart t in System.Enum.GetValues(typeof(ChartControl.TypeOfChart)))
                this.checkedListBoxCharts.Items.Add(ConvertersLib.Enum.GetDescription(t, Resources.Resource.ResourceManager));
            this.checkedListBoxCharts.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxCharts_ItemCheck);
            // 
            // lblRangeTime
            // 
            this.lblRangeTime.Location = new System.Drawing.Point(230, 125);
            this.lblRangeTime.Name = "lblRangeTime";
            this.lblRangeTime.Size = new System.Drawing.Size(150, 20);
            this.lblRangeTime.Text = Resources.CtrlTags.RangeTime;
            // 
            // cbxRangeTime
            // 
            this.cbxRangeTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRangeTime.Location = new System.Drawing.Point(230, 145);
            this.cbxRangeTime.Name = "cbxRangeTime";
            this.cbxRangeTime.Size = new System.Drawing.Size(150, 21);
            this.cbxRangeTime.TabIndex = 24;
            foreach (ChartRanges r in System.Enum.GetValues(typeof(ChartRanges)))
                this.cbxRangeTime.Items.Add(ConvertersLib.Enum.GetDescription(r));
            this.cbxRangeTime.SelectedIndex = 0;
            // 
            // btnClearCharts
            // 
            this.btnClearCharts.Location = new System.Drawing.Point(230, 175);
            this.btnClearCharts.Name = "btnClearCharts";
            this.btnClearCharts.Size = new System.Drawing.Size(150, 23);
            this.btnClearCharts.TabIndex = 25;
            this.btnClearCharts.Text = Resources.CtrlTags.ClearCharts;
            // 
            // btnExportValues
            // 
            this.btnExportValues.Location = new System.Drawing.Point(230, 203);
            this.btnExportValues.Name = "btnExportValues";
            this.btnExportValues.Size = new System.Drawing.Size(150, 23);
            this.btnExportValues.TabIndex = 26;
            this.btnExportValues.Text = Resources.CtrlTags.ExportValues;
            // 
            // btnImportValues
            // 
            this.btnImportValues.Location = new System.Drawing.Point(230, 231);
            this.btnImportValues.Name = "btnImportValues";
            this.btnImportValues.Size = new System.Drawing.Size(150, 23);
            this.btnImportValues.TabIndex = 27;
            this.btnImportValues.Text = Resources.CtrlTags.ImportValues;
            // 
            // chart
            // 
            this.chart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chart.Location = new System.Drawing.Point(386, 0);
            this.chart.Name = "chart";
            this.chart.Size = new System.Drawing.Size(400, 278);
            this.chart.TabIndex = 28;
            // 
            // PluginGui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.chart);
            this.Controls.Add(this.btnImportValues);
            this.Controls.Add(this.btnExportValues);
            this.Controls.Add(this.btnClearCharts);
            this.Controls.Add(this.cbxRangeTime);
            this.Controls.Add(this.lblRangeTime);
            this.Controls.Add(this.checkedListBoxCharts);
            this.Controls.Add(this.lblSelectCharts);
            this.Controls.Add(this.checkSeparateWindow);
            this.Controls.Add(this.lblFV);
            this.Controls.Add(this.lblTV);
            this.Controls.Add(this.lblSV);
            this.Controls.Add(this.lblPV);
            this.Controls.Add(this.porUnitLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkEditContinuousReading);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbxFV);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbxTV);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblPoR);
            this.Controls.Add(this.tbxSV);
            this.Controls.Add(this.tbxPV);
            this.Controls.Add(this.tbxPoR);
            this.Controls.Add(this.tbxCurrent);
            this.Controls.Add(this.lblCurrent);
            this.Controls.Add(this.lblHead);
            this.Name = "PluginGui";
            this.Size = new System.Drawing.Size(786, 278);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// resources cleaning procedure
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Setting both events releases any thread waiting in Begin or SetRange and makes
            // IsAborting true, so a later End does not invoke onto the disposed control.
            if (disposing)
            {
                abortEvent.Set();
                initEvent.Set();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void checkEditContinuousReading_CheckStateChanged(object sender, EventArgs e)
        {
            // Checking opens the gate for Begin and clears the abort flag; unchecking does the
            // reverse. The same handler runs when DoEnd unchecks the box in code, which is how End
            // resets the gate.
            if (checkEditContinuousReading.Checked)
            {
                initEvent.Set();
                abortEvent.Reset();
                checkSeparateWindow.Enabled = true;
            }
            else
            {
                abortEvent.Set();
                initEvent.Reset();
                checkSeparateWindow.Enabled = false;
            }
        }

        private delegate void SetTextBoxValueHandler(TextBox control, string text);
        /// <summary>
        /// Invoke is synchronous: the calling thread waits until the UI thread has run this same
        /// overload with the same arguments.
        /// </summary>
        private void SetValue(TextBox control, string text)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetTextBoxValueHandler(SetValue), control, text);
                return;
            }

            control.Text = text;
        }

        private delegate void SetLabelValueHandler(Label control, string text);
        private void SetValue(Label control, string text)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetLabelValueHandler(SetValue), control, text);
                return;
            }

            control.Text = text;
        }

        private delegate void SetCheckBoxValueHandler(CheckBox control, bool value);
        /// <summary>
        /// Setting Checked raises CheckStateChanged, so assigning continuous reading here toggles
        /// initEvent and abortEvent exactly as a user click would.
        /// </summary>
        private void SetValue(CheckBox control, bool value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetCheckBoxValueHandler(SetValue), control, value);
                return;
            }

            control.Checked = value;
        }

        /// <summary>
        /// Disabling it keeps the user from starting continuous reading or a manual refresh.
        /// </summary>
        private void SetReadEnabled(bool value)
        {
            checkEditContinuousReading.Enabled = value;
            this.BtnRefreshEnabled = value;
        }

        #region IPluginView Members


        public void Read()
        {
            throw new NotImplementedException();
        }

        public void Write()
        {
            throw new NotImplementedException();
        }

        public bool BtnWriteEnabled
        {
            get { return false; }
        }

        public bool BtnReadEnabled
        {
            get { return false; }
        }

        public event EventHandler<ObjectEventArgs> OnBtnReadEnabled;

        public event EventHandler<ObjectEventArgs> OnBtnWriteEnabled;

        #endregion

        /// <summary>
        /// The sender is the check box itself, passed on unchanged.
        /// </summary>
        private void checkSeparateWindow_CheckStateChanged(object sender, EventArgs e)
        {
            if (SeparateWindowChecked != null)
            {
                SeparateWindowChecked(sender, new ObjectEventArgs(checkSeparateWindow.Checked));
            }
        }

        #region IChartView Members

        public ChartControl.Chart Chart
        {
            get { return chart; }
        }

        public ChartRanges RangeOfTime
        {
            // Turns the selected description text back into a ChartRanges value; the combo holds
            // the descriptions added in InitializeComponent.
            get { return (ChartRanges)ConvertersLib.Enum.Parse(typeof(ChartRanges), (string)cbxRangeTime.SelectedItem); }
        }

        public string CheckedListBoxSelectedItem
        {
            // Null when no item is selected; otherwise the description text added in
            // InitializeComponent.
            get { return (string)checkedListBoxCharts.SelectedItem; }
        }

        public IWin32Window Owner
        {
            get { return this; }
        }

        public event CheckedListBoxItemClickedHandler CheckedListBoxItemCliked;

        /// <summary>
        /// ItemCheck fires before the item's state changes, so the new state is taken from
        /// e.NewValue rather than from the list. The item passed on is its description text.
        /// </summary>
        private void checkedListBoxCharts_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (CheckedListBoxItemCliked != null)
            {
                CheckedListBoxItemCliked(sender, e, e.NewValue == CheckState.Checked, (string)checkedListBoxCharts.Items[e.Index]);
            }
        }

        public event EventHandler ClearValuesInChartClicked
        {
            add { btnClearCharts.Click += value; }
            remove { btnClearCharts.Click -= value; }
        }

        public event EventHandler ExportValuesClicked
        {
            add { btnExportValues.Click += value; }
            remove { btnExportValues.Click -= value; }
        }

        public event EventHandler ImportValuesClicked
        {
            add { btnImportValues.Click += value; }
            remove { btnImportValues.Click -= value; }
        }

        public event EventHandler ChangeRangeOfTimeInChartClicked
        {
            add { cbxRangeTime.SelectedIndexChanged += value; }
            remove { cbxRangeTime.SelectedIndexChanged -= value; }
        }

        public bool BtnExportValuesEnabled
        {
            set { btnExportValues.Enabled = value; }
        }

        public bool BtnImportValuesEnabled
        {
            set { btnImportValues.Enabled = value; }
        }

        public bool BtnClearValuesInChartEnabled
        {
            set { btnClearCharts.Enabled = value; }
        }

        public bool CbxRangeTimeEnabled
        {
            set { cbxRangeTime.Enabled = value; }
        }

        #endregion

        #region IGui Members


        /// <summary>
        /// Both Begin overloads and SetRange ignore their arguments. They only block until
        /// initEvent is set, that is, until continuous reading is checked or the control is
        /// disposed.
        /// </summary>
        public void Begin(int minimum, int maximum)
        {
            initEvent.WaitOne();
        }

        public void Begin()
        {
            initEvent.WaitOne();
        }

        public void SetRange(int minimum, int maximum)
        {
            initEvent.WaitOne();
        }

        /// <summary>
        /// Progress text, steps and increments are not shown by this control.
        /// </summary>
        public void SetText(string text)
        {
        }

        public void StepTo(int val)
        {
            
        }

        public void Increment(int val)
        {

        }

        /// <summary>
        /// Explicit implementation that forwards to Control.Invoke, so the progress caller can
        /// marshal onto this control's thread.
        /// </summary>
        object Progress.IProgressCallback.Invoke(Delegate method, object[] args)
        {
            return base.Invoke(method, args);
        }

        IntPtr IWin32Window.Handle
        {
            get { return base.Handle; }
        }

        public bool IsAborting
        {
            // A zero timeout tests the event without blocking.
            get { return this.abortEvent.WaitOne(0, false); }
        }

        public void End()
        {
            // Unless aborting, this unchecks the box, whose CheckStateChanged handler resets
            // initEvent and sets abortEvent, so the next Begin waits again.
            if (!IsAborting) DoEnd();
        }

        public void End(DialogResult dialogResult)
        {
            // The dialog result is ignored; this behaves like End().
            if (!IsAborting) DoEnd();
        }
        #endregion

        private void DoEnd()
        {
            // Can be reached from the caller's thread, so it re-invokes itself on the UI thread
            // before touching the check box.
            if (InvokeRequired)
            {
                this.Invoke(new MyMethodInvoker(DoEnd));
                return;
            }
            checkEditContinuousReading.Checked = false;
        }

    }
}
