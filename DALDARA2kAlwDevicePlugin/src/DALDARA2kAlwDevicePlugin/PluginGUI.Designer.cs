namespace DALDARA2kAlwDevicePlugin
{
    partial class PluginGui
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnReset = new System.Windows.Forms.Button();
            this.rbtnUndoAnalogOutputTrim = new CommonControls.RadioButton();
            this.rbtnUndoSensorTrim = new CommonControls.RadioButton();
            this.rbtnUndoZeroTrim = new CommonControls.RadioButton();
            this.lblReset = new System.Windows.Forms.Label();
            this.tbxProductCode = new CommonControls.TextBox();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.lblPercent = new System.Windows.Forms.Label();
            this.tbxStartPointRad = new CommonControls.TextBox();
            this.lblStartPointRad = new System.Windows.Forms.Label();
            this.tbxLongTag = new CommonControls.TextBox();
            this.lblLongTag = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbxOutputMode = new CommonControls.ComboBox2();
            this.analogInputDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.valuesAIFBModeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblOutputMode = new System.Windows.Forms.Label();
            this.cheHartError = new CommonControls.CheckBox2();
            this.cheOscillatorError = new CommonControls.CheckBox2();
            this.cheEepromError = new CommonControls.CheckBox2();
            this.cheAdcError = new CommonControls.CheckBox2();
            this.cheDS33Error = new CommonControls.CheckBox2();
            this.lblAlarms = new System.Windows.Forms.Label();
            this.cbxAlarmCurrent = new CommonControls.ComboBox2();
            this.valuesAlarmCurrentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblAlarmCurrent = new System.Windows.Forms.Label();
            this.cbxCurrentMode = new CommonControls.ComboBox2();
            this.valuesCurrentModeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblCurrentMode = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblTemperatureToUnit = new System.Windows.Forms.Label();
            this.lblTemperatureTo = new System.Windows.Forms.Label();
            this.tbxTemperatureTo = new CommonControls.TextBox();
            this.lblTemperatureFromUnit = new System.Windows.Forms.Label();
            this.lblTemperatureFrom = new System.Windows.Forms.Label();
            this.tbxTemperatureFrom = new CommonControls.TextBox();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.lblPressureToUnit = new System.Windows.Forms.Label();
            this.lblPressureTo = new System.Windows.Forms.Label();
            this.tbxPressureTo = new CommonControls.TextBox();
            this.lblPressureFromUnit = new System.Windows.Forms.Label();
            this.lblPressureFrom = new System.Windows.Forms.Label();
            this.tbxPressureFrom = new CommonControls.TextBox();
            this.lblPressure = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tbxHartSoftwareRevision = new CommonControls.TextBox();
            this.lblHartSoftwareRevision = new System.Windows.Forms.Label();
            this.tbxAdcHardwareRevision = new CommonControls.TextBox();
            this.lblAdcHardwareRevision = new System.Windows.Forms.Label();
            this.tbxSlaveSoftwareRevision = new CommonControls.TextBox();
            this.lblSlaveSoftwareRevision = new System.Windows.Forms.Label();
            this.tbxMasterSoftwareRevision = new CommonControls.TextBox();
            this.lblMasterSoftwareRevision = new System.Windows.Forms.Label();
            this.tbxCPUSoftwareRevision = new CommonControls.TextBox();
            this.lblCPUSoftwareRevision = new System.Windows.Forms.Label();
            this.tbxCPUHardwareRevision = new CommonControls.TextBox();
            this.lblCPUHardwareRevision = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analogInputDataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valuesAIFBModeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valuesAlarmCurrentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valuesCurrentModeBindingSource)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(238, 351);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(238, 328);
            this.tabPage1.Text = "Configuration";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this.panel2.Controls.Add(this.btnReset);
            this.panel2.Controls.Add(this.rbtnUndoAnalogOutputTrim);
            this.panel2.Controls.Add(this.rbtnUndoSensorTrim);
            this.panel2.Controls.Add(this.rbtnUndoZeroTrim);
            this.panel2.Controls.Add(this.lblReset);
            this.panel2.Controls.Add(this.tbxProductCode);
            this.panel2.Controls.Add(this.lblProductCode);
            this.panel2.Controls.Add(this.lblPercent);
            this.panel2.Controls.Add(this.tbxStartPointRad);
            this.panel2.Controls.Add(this.lblStartPointRad);
            this.panel2.Controls.Add(this.tbxLongTag);
            this.panel2.Controls.Add(this.lblLongTag);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(238, 328);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.Location = new System.Drawing.Point(8, 274);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(193, 35);
            this.btnReset.TabIndex = 15;
            this.btnReset.Text = "Execute";
            // 
            // rbtnUndoAnalogOutputTrim
            // 
            this.rbtnUndoAnalogOutputTrim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnUndoAnalogOutputTrim.Location = new System.Drawing.Point(7, 247);
            this.rbtnUndoAnalogOutputTrim.Name = "rbtnUndoAnalogOutputTrim";
            this.rbtnUndoAnalogOutputTrim.Size = new System.Drawing.Size(195, 20);
            this.rbtnUndoAnalogOutputTrim.TabIndex = 14;
            this.rbtnUndoAnalogOutputTrim.Text = "Undo analog output trim";
            // 
            // rbtnUndoSensorTrim
            // 
            this.rbtnUndoSensorTrim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnUndoSensorTrim.Location = new System.Drawing.Point(8, 221);
            this.rbtnUndoSensorTrim.Name = "rbtnUndoSensorTrim";
            this.rbtnUndoSensorTrim.Size = new System.Drawing.Size(195, 20);
            this.rbtnUndoSensorTrim.TabIndex = 13;
            this.rbtnUndoSensorTrim.Text = "Undo sensor trim";
            // 
            // rbtnUndoZeroTrim
            // 
            this.rbtnUndoZeroTrim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnUndoZeroTrim.Checked = true;
            this.rbtnUndoZeroTrim.Location = new System.Drawing.Point(8, 195);
            this.rbtnUndoZeroTrim.Name = "rbtnUndoZeroTrim";
            this.rbtnUndoZeroTrim.Size = new System.Drawing.Size(195, 20);
            this.rbtnUndoZeroTrim.TabIndex = 12;
            this.rbtnUndoZeroTrim.Text = "Undo zero trim";
            // 
            // lblReset
            // 
            this.lblReset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReset.Location = new System.Drawing.Point(7, 171);
            this.lblReset.Name = "lblReset";
            this.lblReset.Size = new System.Drawing.Size(196, 20);
            this.lblReset.Text = "Reset: ";
            // 
            // tbxProductCode
            // 
            this.tbxProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxProductCode.Location = new System.Drawing.Point(8, 121);
            this.tbxProductCode.Name = "tbxProductCode";
            this.tbxProductCode.ReadOnly = true;
            this.tbxProductCode.Size = new System.Drawing.Size(194, 20);
            this.tbxProductCode.TabIndex = 8;
            // 
            // lblProductCode
            // 
            this.lblProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProductCode.Location = new System.Drawing.Point(7, 98);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(195, 20);
            this.lblProductCode.Text = "Product code: ";
            // 
            // lblPercent
            // 
            this.lblPercent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPercent.Location = new System.Drawing.Point(187, 75);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(16, 20);
            this.lblPercent.Text = "%";
            // 
            // tbxStartPointRad
            // 
            this.tbxStartPointRad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxStartPointRad.Location = new System.Drawing.Point(8, 75);
            this.tbxStartPointRad.Name = "tbxStartPointRad";
            this.tbxStartPointRad.Size = new System.Drawing.Size(173, 20);
            this.tbxStartPointRad.TabIndex = 3;
            // 
            // lblStartPointRad
            // 
            this.lblStartPointRad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStartPointRad.Location = new System.Drawing.Point(7, 52);
            this.lblStartPointRad.Name = "lblStartPointRad";
            this.lblStartPointRad.Size = new System.Drawing.Size(195, 20);
            this.lblStartPointRad.Text = "Start point rad ";
            // 
            // tbxLongTag
            // 
            this.tbxLongTag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxLongTag.Location = new System.Drawing.Point(8, 29);
            this.tbxLongTag.Name = "tbxLongTag";
            this.tbxLongTag.Size = new System.Drawing.Size(194, 20);
            this.tbxLongTag.TabIndex = 1;
            // 
            // lblLongTag
            // 
            this.lblLongTag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLongTag.Location = new System.Drawing.Point(7, 6);
            this.lblLongTag.Name = "lblLongTag";
            this.lblLongTag.Size = new System.Drawing.Size(194, 20);
            this.lblLongTag.Text = "Long tag: ";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Location = new System.Drawing.Point(0, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(238, 328);
            this.tabPage2.Text = "Analog output";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this.panel1.Controls.Add(this.cbxOutputMode);
            this.panel1.Controls.Add(this.lblOutputMode);
            this.panel1.Controls.Add(this.cheHartError);
            this.panel1.Controls.Add(this.cheOscillatorError);
            this.panel1.Controls.Add(this.cheEepromError);
            this.panel1.Controls.Add(this.cheAdcError);
            this.panel1.Controls.Add(this.cheDS33Error);
            this.panel1.Controls.Add(this.lblAlarms);
            this.panel1.Controls.Add(this.cbxAlarmCurrent);
            this.panel1.Controls.Add(this.lblAlarmCurrent);
            this.panel1.Controls.Add(this.cbxCurrentMode);
            this.panel1.Controls.Add(this.lblCurrentMode);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(238, 328);
            // 
            // cbxOutputMode
            // 
            this.cbxOutputMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxOutputMode.BackColor = System.Drawing.SystemColors.Window;
            this.cbxOutputMode.DataSource = this.valuesAIFBModeBindingSource;
            this.cbxOutputMode.DisplayMember = "Name";
            this.cbxOutputMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxOutputMode.IsChangedColor = System.Drawing.Color.Yellow;
            this.cbxOutputMode.IsNotValidColor = System.Drawing.Color.Red;
            this.cbxOutputMode.Location = new System.Drawing.Point(9, 121);
            this.cbxOutputMode.Name = "cbxOutputMode";
            this.cbxOutputMode.Size = new System.Drawing.Size(221, 21);
            this.cbxOutputMode.TabIndex = 30;
            this.cbxOutputMode.ValueMember = "Name";
            // 
            // analogInputDataSetBindingSource
            // 
            this.analogInputDataSetBindingSource.DataSource = typeof(AnalogInputDataSet);
            // 
            // valuesAIFBModeBindingSource
            // 
            this.valuesAIFBModeBindingSource.DataMember = "ValuesAIFBMode";
            this.valuesAIFBModeBindingSource.DataSource = this.analogInputDataSetBindingSource;
            // 
            // lblOutputMode
            // 
            this.lblOutputMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOutputMode.Location = new System.Drawing.Point(8, 98);
            this.lblOutputMode.Name = "lblOutputMode";
            this.lblOutputMode.Size = new System.Drawing.Size(222, 20);
            this.lblOutputMode.Text = "Output mode:";
            // 
            // cheHartError
            // 
            this.cheHartError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cheHartError.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cheHartError.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.cheHartError.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cheHartError.IsChangedColor = System.Drawing.Color.Yellow;
            this.cheHartError.IsNotValidColor = System.Drawing.Color.Red;
            this.cheHartError.Location = new System.Drawing.Point(11, 188);
            this.cheHartError.Name = "cheHartError";
            this.cheHartError.Size = new System.Drawing.Size(100, 20);
            this.cheHartError.TabIndex = 24;
            this.cheHartError.Text = "HART error";
            // 
            // cheOscillatorError
            // 
            this.cheOscillatorError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cheOscillatorError.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cheOscillatorError.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.cheOscillatorError.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cheOscillatorError.IsChangedColor = System.Drawing.Color.Yellow;
            this.cheOscillatorError.IsNotValidColor = System.Drawing.Color.Red;
            this.cheOscillatorError.Location = new System.Drawing.Point(11, 266);
            this.cheOscillatorError.Name = "cheOscillatorError";
            this.cheOscillatorError.Size = new System.Drawing.Size(100, 20);
            this.cheOscillatorError.TabIndex = 15;
            this.cheOscillatorError.Text = "Oscilator error";
            // 
            // cheEepromError
            // 
            this.cheEepromError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cheEepromError.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cheEepromError.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.cheEepromError.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cheEepromError.IsChangedColor = System.Drawing.Color.Yellow;
            this.cheEepromError.IsNotValidColor = System.Drawing.Color.Red;
            this.cheEepromError.Location = new System.Drawing.Point(11, 240);
            this.cheEepromError.Name = "cheEepromError";
            this.cheEepromError.Size = new System.Drawing.Size(100, 20);
            this.cheEepromError.TabIndex = 16;
            this.cheEepromError.Text = "EEPROM error";
            // 
            // cheAdcError
            // 
            this.cheAdcError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cheAdcError.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cheAdcError.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.cheAdcError.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cheAdcError.IsChangedColor = System.Drawing.Color.Yellow;
            this.cheAdcError.IsNotValidColor = System.Drawing.Color.Red;
            this.cheAdcError.Location = new System.Drawing.Point(11, 214);
            this.cheAdcError.Name = "cheAdcError";
            this.cheAdcError.Size = new System.Drawing.Size(100, 20);
            this.cheAdcError.TabIndex = 17;
            this.cheAdcError.Text = "ADC error";
            // 
            // cheDS33Error
            // 
            this.cheDS33Error.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cheDS33Error.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cheDS33Error.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.cheDS33Error.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cheDS33Error.IsChangedColor = System.Drawing.Color.Yellow;
            this.cheDS33Error.IsNotValidColor = System.Drawing.Color.Red;
            this.cheDS33Error.Location = new System.Drawing.Point(11, 292);
            this.cheDS33Error.Name = "cheDS33Error";
            this.cheDS33Error.Size = new System.Drawing.Size(100, 20);
            this.cheDS33Error.TabIndex = 18;
            this.cheDS33Error.Text = "DS33 error";
            // 
            // lblAlarms
            // 
            this.lblAlarms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAlarms.Location = new System.Drawing.Point(9, 165);
            this.lblAlarms.Name = "lblAlarms";
            this.lblAlarms.Size = new System.Drawing.Size(222, 20);
            this.lblAlarms.Text = "Alarms:";
            // 
            // cbxAlarmCurrent
            // 
            this.cbxAlarmCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxAlarmCurrent.BackColor = System.Drawing.SystemColors.Window;
            this.cbxAlarmCurrent.DataSource = this.valuesAlarmCurrentBindingSource;
            this.cbxAlarmCurrent.DisplayMember = "Name";
            this.cbxAlarmCurrent.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxAlarmCurrent.IsChangedColor = System.Drawing.Color.Yellow;
            this.cbxAlarmCurrent.IsNotValidColor = System.Drawing.Color.Red;
            this.cbxAlarmCurrent.Location = new System.Drawing.Point(9, 74);
            this.cbxAlarmCurrent.Name = "cbxAlarmCurrent";
            this.cbxAlarmCurrent.Size = new System.Drawing.Size(221, 21);
            this.cbxAlarmCurrent.TabIndex = 20;
            this.cbxAlarmCurrent.ValueMember = "Name";
            // 
            // valuesAlarmCurrentBindingSource
            // 
            this.valuesAlarmCurrentBindingSource.DataMember = "ValuesAlarmCurrent";
            this.valuesAlarmCurrentBindingSource.DataSource = this.analogInputDataSetBindingSource;
            // 
            // lblAlarmCurrent
            // 
            this.lblAlarmCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAlarmCurrent.Location = new System.Drawing.Point(9, 51);
            this.lblAlarmCurrent.Name = "lblAlarmCurrent";
            this.lblAlarmCurrent.Size = new System.Drawing.Size(222, 20);
            this.lblAlarmCurrent.Text = "Alarm current:";
            // 
            // cbxCurrentMode
            // 
            this.cbxCurrentMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxCurrentMode.BackColor = System.Drawing.SystemColors.Window;
            this.cbxCurrentMode.DataSource = this.valuesCurrentModeBindingSource;
            this.cbxCurrentMode.DisplayMember = "Name";
            this.cbxCurrentMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxCurrentMode.IsChangedColor = System.Drawing.Color.Yellow;
            this.cbxCurrentMode.IsNotValidColor = System.Drawing.Color.Red;
            this.cbxCurrentMode.Location = new System.Drawing.Point(11, 27);
            this.cbxCurrentMode.Name = "cbxCurrentMode";
            this.cbxCurrentMode.Size = new System.Drawing.Size(219, 21);
            this.cbxCurrentMode.TabIndex = 22;
            this.cbxCurrentMode.ValueMember = "Name";
            // 
            // valuesCurrentModeBindingSource
            // 
            this.valuesCurrentModeBindingSource.DataMember = "ValuesCurrentMode";
            this.valuesCurrentModeBindingSource.DataSource = this.analogInputDataSetBindingSource;
            // 
            // lblCurrentMode
            // 
            this.lblCurrentMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrentMode.Location = new System.Drawing.Point(9, 4);
            this.lblCurrentMode.Name = "lblCurrentMode";
            this.lblCurrentMode.Size = new System.Drawing.Size(222, 20);
            this.lblCurrentMode.Text = "Current mode:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(0, 0);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(230, 325);
            this.tabPage3.Text = "Limits";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.AutoScroll = true;
            this.panel3.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this.panel3.Controls.Add(this.lblTemperatureToUnit);
            this.panel3.Controls.Add(this.lblTemperatureTo);
            this.panel3.Controls.Add(this.tbxTemperatureTo);
            this.panel3.Controls.Add(this.lblTemperatureFromUnit);
            this.panel3.Controls.Add(this.lblTemperatureFrom);
            this.panel3.Controls.Add(this.tbxTemperatureFrom);
            this.panel3.Controls.Add(this.lblTemperature);
            this.panel3.Controls.Add(this.lblPressureToUnit);
            this.panel3.Controls.Add(this.lblPressureTo);
            this.panel3.Controls.Add(this.tbxPressureTo);
            this.panel3.Controls.Add(this.lblPressureFromUnit);
            this.panel3.Controls.Add(this.lblPressureFrom);
            this.panel3.Controls.Add(this.tbxPressureFrom);
            this.panel3.Controls.Add(this.lblPressure);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(230, 325);
            // 
            // lblTemperatureToUnit
            // 
            this.lblTemperatureToUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTemperatureToUnit.Location = new System.Drawing.Point(163, 146);
            this.lblTemperatureToUnit.Name = "lblTemperatureToUnit";
            this.lblTemperatureToUnit.Size = new System.Drawing.Size(60, 20);
            this.lblTemperatureToUnit.Text = "?";
            // 
            // lblTemperatureTo
            // 
            this.lblTemperatureTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTemperatureTo.Location = new System.Drawing.Point(7, 145);
            this.lblTemperatureTo.Name = "lblTemperatureTo";
            this.lblTemperatureTo.Size = new System.Drawing.Size(47, 20);
            this.lblTemperatureTo.Text = "to: ";
            // 
            // tbxTemperatureTo
            // 
            this.tbxTemperatureTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTemperatureTo.Location = new System.Drawing.Point(68, 146);
            this.tbxTemperatureTo.Name = "tbxTemperatureTo";
            this.tbxTemperatureTo.ReadOnly = true;
            this.tbxTemperatureTo.Size = new System.Drawing.Size(81, 20);
            this.tbxTemperatureTo.TabIndex = 20;
            // 
            // lblTemperatureFromUnit
            // 
            this.lblTemperatureFromUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTemperatureFromUnit.Location = new System.Drawing.Point(163, 120);
            this.lblTemperatureFromUnit.Name = "lblTemperatureFromUnit";
            this.lblTemperatureFromUnit.Size = new System.Drawing.Size(60, 20);
            this.lblTemperatureFromUnit.Text = "?";
            // 
            // lblTemperatureFrom
            // 
            this.lblTemperatureFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTemperatureFrom.Location = new System.Drawing.Point(7, 119);
            this.lblTemperatureFrom.Name = "lblTemperatureFrom";
            this.lblTemperatureFrom.Size = new System.Drawing.Size(47, 20);
            this.lblTemperatureFrom.Text = "from: ";
            // 
            // tbxTemperatureFrom
            // 
            this.tbxTemperatureFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTemperatureFrom.Location = new System.Drawing.Point(68, 120);
            this.tbxTemperatureFrom.Name = "tbxTemperatureFrom";
            this.tbxTemperatureFrom.ReadOnly = true;
            this.tbxTemperatureFrom.Size = new System.Drawing.Size(81, 20);
            this.tbxTemperatureFrom.TabIndex = 19;
            // 
            // lblTemperature
            // 
            this.lblTemperature.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTemperature.Location = new System.Drawing.Point(7, 97);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(216, 20);
            this.lblTemperature.Text = "Temperature: ";
            // 
            // lblPressureToUnit
            // 
            this.lblPressureToUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPressureToUnit.Location = new System.Drawing.Point(163, 53);
            this.lblPressureToUnit.Name = "lblPressureToUnit";
            this.lblPressureToUnit.Size = new System.Drawing.Size(60, 20);
            this.lblPressureToUnit.Text = "?";
            // 
            // lblPressureTo
            // 
            this.lblPressureTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPressureTo.Location = new System.Drawing.Point(7, 52);
            this.lblPressureTo.Name = "lblPressureTo";
            this.lblPressureTo.Size = new System.Drawing.Size(47, 20);
            this.lblPressureTo.Text = "to: ";
            // 
            // tbxPressureTo
            // 
            this.tbxPressureTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPressureTo.Location = new System.Drawing.Point(68, 53);
            this.tbxPressureTo.Name = "tbxPressureTo";
            this.tbxPressureTo.ReadOnly = true;
            this.tbxPressureTo.Size = new System.Drawing.Size(81, 20);
            this.tbxPressureTo.TabIndex = 11;
            // 
            // lblPressureFromUnit
            // 
            this.lblPressureFromUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPressureFromUnit.Location = new System.Drawing.Point(163, 27);
            this.lblPressureFromUnit.Name = "lblPressureFromUnit";
            this.lblPressureFromUnit.Size = new System.Drawing.Size(60, 20);
            this.lblPressureFromUnit.Text = "?";
            // 
            // lblPressureFrom
            // 
            this.lblPressureFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPressureFrom.Location = new System.Drawing.Point(7, 26);
            this.lblPressureFrom.Name = "lblPressureFrom";
            this.lblPressureFrom.Size = new System.Drawing.Size(47, 20);
            this.lblPressureFrom.Text = "from: ";
            // 
            // tbxPressureFrom
            // 
            this.tbxPressureFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPressureFrom.Location = new System.Drawing.Point(68, 27);
            this.tbxPressureFrom.Name = "tbxPressureFrom";
            this.tbxPressureFrom.ReadOnly = true;
            this.tbxPressureFrom.Size = new System.Drawing.Size(81, 20);
            this.tbxPressureFrom.TabIndex = 3;
            // 
            // lblPressure
            // 
            this.lblPressure.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPressure.Location = new System.Drawing.Point(7, 4);
            this.lblPressure.Name = "lblPressure";
            this.lblPressure.Size = new System.Drawing.Size(216, 20);
            this.lblPressure.Text = "Pressure: ";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel4);
            this.tabPage4.Location = new System.Drawing.Point(0, 0);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(230, 325);
            this.tabPage4.Text = "Revisions";
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.AutoScroll = true;
            this.panel4.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this.panel4.Controls.Add(this.tbxHartSoftwareRevision);
            this.panel4.Controls.Add(this.lblHartSoftwareRevision);
            this.panel4.Controls.Add(this.tbxAdcHardwareRevision);
            this.panel4.Controls.Add(this.lblAdcHardwareRevision);
            this.panel4.Controls.Add(this.tbxSlaveSoftwareRevision);
            this.panel4.Controls.Add(this.lblSlaveSoftwareRevision);
            this.panel4.Controls.Add(this.tbxMasterSoftwareRevision);
            this.panel4.Controls.Add(this.lblMasterSoftwareRevision);
            this.panel4.Controls.Add(this.tbxCPUSoftwareRevision);
            this.panel4.Controls.Add(this.lblCPUSoftwareRevision);
            this.panel4.Controls.Add(this.tbxCPUHardwareRevision);
            this.panel4.Controls.Add(this.lblCPUHardwareRevision);
            this.panel4.Location = new System.Drawing.Point(1, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(229, 325);
            // 
            // tbxHartSoftwareRevision
            // 
            this.tbxHartSoftwareRevision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxHartSoftwareRevision.Location = new System.Drawing.Point(6, 257);
            this.tbxHartSoftwareRevision.Name = "tbxHartSoftwareRevision";
            this.tbxHartSoftwareRevision.ReadOnly = true;
            this.tbxHartSoftwareRevision.Size = new System.Drawing.Size(216, 20);
            this.tbxHartSoftwareRevision.TabIndex = 23;
            // 
            // lblHartSoftwareRevision
            // 
            this.lblHartSoftwareRevision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHartSoftwareRevision.Location = new System.Drawing.Point(6, 234);
            this.lblHartSoftwareRevision.Name = "lblHartSoftwareRevision";
            this.lblHartSoftwareRevision.Size = new System.Drawing.Size(216, 20);
            this.lblHartSoftwareRevision.Text = "HART Software revision";
            // 
            // tbxAdcHardwareRevision
            // 
            this.tbxAdcHardwareRevision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxAdcHardwareRevision.Location = new System.Drawing.Point(6, 211);
            this.tbxAdcHardwareRevision.Name = "tbxAdcHardwareRevision";
            this.tbxAdcHardwareRevision.ReadOnly = true;
            this.tbxAdcHardwareRevision.Size = new System.Drawing.Size(216, 20);
            this.tbxAdcHardwareRevision.TabIndex = 20;
            // 
            // lblAdcHardwareRevision
            // 
            this.lblAdcHardwareRevision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAdcHardwareRevision.Location = new System.Drawing.Point(6, 188);
            this.lblAdcHardwareRevision.Name = "lblAdcHardwareRevision";
            this.lblAdcHardwareRevision.Size = new System.Drawing.Size(216, 20);
            this.lblAdcHardwareRevision.Text = "ADC Software revision";
            // 
            // tbxSlaveSoftwareRevision
            // 
            this.tbxSlaveSoftwareRevision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxSlaveSoftwareRevision.Location = new System.Drawing.Point(6, 165);
            this.tbxSlaveSoftwareRevision.Name = "tbxSlaveSoftwareRevision";
            this.tbxSlaveSoftwareRevision.ReadOnly = true;
            this.tbxSlaveSoftwareRevision.Size = new System.Drawing.Size(216, 20);
            this.tbxSlaveSoftwareRevision.TabIndex = 17;
            // 
            // lblSlaveSoftwareRevision
            // 
            this.lblSlaveSoftwareRevision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSlaveSoftwareRevision.Location = new System.Drawing.Point(6, 142);
            this.lblSlaveSoftwareRevision.Name = "lblSlaveSoftwareRevision";
            this.lblSlaveSoftwareRevision.Size = new System.Drawing.Size(216, 20);
            this.lblSlaveSoftwareRevision.Text = "Slave software revision";
            // 
            // tbxMasterSoftwareRevision
            // 
            this.tbxMasterSoftwareRevision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxMasterSoftwareRevision.Location = new System.Drawing.Point(6, 119);
            this.tbxMasterSoftwareRevision.Name = "tbxMasterSoftwareRevision";
            this.tbxMasterSoftwareRevision.ReadOnly = true;
            this.tbxMasterSoftwareRevision.Size = new System.Drawing.Size(216, 20);
            this.tbxMasterSoftwareRevision.TabIndex = 14;
            // 
            // lblMasterSoftwareRevision
            // 
            this.lblMasterSoftwareRevision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMasterSoftwareRevision.Location = new System.Drawing.Point(6, 96);
            this.lblMasterSoftwareRevision.Name = "lblMasterSoftwareRevision";
            this.lblMasterSoftwareRevision.Size = new System.Drawing.Size(216, 20);
            this.lblMasterSoftwareRevision.Text = "Master software revision";
            // 
            // tbxCPUSoftwareRevision
            // 
            this.tbxCPUSoftwareRevision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxCPUSoftwareRevision.Location = new System.Drawing.Point(6, 73);
            this.tbxCPUSoftwareRevision.Name = "tbxCPUSoftwareRevision";
            this.tbxCPUSoftwareRevision.ReadOnly = true;
            this.tbxCPUSoftwareRevision.Size = new System.Drawing.Size(216, 20);
            this.tbxCPUSoftwareRevision.TabIndex = 11;
            // 
            // lblCPUSoftwareRevision
            // 
            this.lblCPUSoftwareRevision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCPUSoftwareRevision.Location = new System.Drawing.Point(6, 50);
            this.lblCPUSoftwareRevision.Name = "lblCPUSoftwareRevision";
            this.lblCPUSoftwareRevision.Size = new System.Drawing.Size(216, 20);
            this.lblCPUSoftwareRevision.Text = "CPU Software revision";
            // 
            // tbxCPUHardwareRevision
            // 
            this.tbxCPUHardwareRevision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxCPUHardwareRevision.Location = new System.Drawing.Point(6, 27);
            this.tbxCPUHardwareRevision.Name = "tbxCPUHardwareRevision";
            this.tbxCPUHardwareRevision.ReadOnly = true;
            this.tbxCPUHardwareRevision.Size = new System.Drawing.Size(216, 20);
            this.tbxCPUHardwareRevision.TabIndex = 9;
            // 
            // lblCPUHardwareRevision
            // 
            this.lblCPUHardwareRevision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCPUHardwareRevision.Location = new System.Drawing.Point(6, 4);
            this.lblCPUHardwareRevision.Name = "lblCPUHardwareRevision";
            this.lblCPUHardwareRevision.Size = new System.Drawing.Size(216, 20);
            this.lblCPUHardwareRevision.Text = "CPU Hardware revision";
            // 
            // PluginGui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabControl1);
            this.Name = "PluginGui";
            this.Size = new System.Drawing.Size(244, 357);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.analogInputDataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valuesAIFBModeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valuesAlarmCurrentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valuesCurrentModeBindingSource)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnReset;
        private CommonControls.RadioButton rbtnUndoAnalogOutputTrim;
        private CommonControls.RadioButton rbtnUndoSensorTrim;
        private CommonControls.RadioButton rbtnUndoZeroTrim;
        private System.Windows.Forms.Label lblReset;
        private CommonControls.TextBox tbxProductCode;
        private System.Windows.Forms.Label lblProductCode;
        private System.Windows.Forms.Label lblPercent;
        private CommonControls.TextBox tbxStartPointRad;
        private System.Windows.Forms.Label lblStartPointRad;
        private CommonControls.TextBox tbxLongTag;
        private System.Windows.Forms.Label lblLongTag;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel3;
        private CommonControls.ComboBox2 cbxAlarmCurrent;
        private System.Windows.Forms.Label lblAlarmCurrent;
        private CommonControls.ComboBox2 cbxCurrentMode;
        private System.Windows.Forms.Label lblCurrentMode;
        private CommonControls.CheckBox2 cheOscillatorError;
        private CommonControls.CheckBox2 cheEepromError;
        private CommonControls.CheckBox2 cheAdcError;
        private CommonControls.CheckBox2 cheDS33Error;
        private System.Windows.Forms.Label lblAlarms;
        private CommonControls.TextBox tbxPressureFrom;
        private System.Windows.Forms.Label lblPressure;
        private System.Windows.Forms.Label lblPressureFrom;
        private System.Windows.Forms.Label lblTemperatureToUnit;
        private System.Windows.Forms.Label lblTemperatureTo;
        private CommonControls.TextBox tbxTemperatureTo;
        private System.Windows.Forms.Label lblTemperatureFromUnit;
        private System.Windows.Forms.Label lblTemperatureFrom;
        private CommonControls.TextBox tbxTemperatureFrom;
        private System.Windows.Forms.Label lblTemperature;
        private System.Windows.Forms.Label lblPressureToUnit;
        private System.Windows.Forms.Label lblPressureTo;
        private CommonControls.TextBox tbxPressureTo;
        private System.Windows.Forms.Label lblPressureFromUnit;
        private CommonControls.CheckBox2 cheHartError;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel4;
        private CommonControls.TextBox tbxMasterSoftwareRevision;
        private System.Windows.Forms.Label lblMasterSoftwareRevision;
        private CommonControls.TextBox tbxCPUSoftwareRevision;
        private System.Windows.Forms.Label lblCPUSoftwareRevision;
        private CommonControls.TextBox tbxCPUHardwareRevision;
        private System.Windows.Forms.Label lblCPUHardwareRevision;
        private CommonControls.TextBox tbxHartSoftwareRevision;
        private System.Windows.Forms.Label lblHartSoftwareRevision;
        private CommonControls.TextBox tbxAdcHardwareRevision;
        private System.Windows.Forms.Label lblAdcHardwareRevision;
        private CommonControls.TextBox tbxSlaveSoftwareRevision;
        private System.Windows.Forms.Label lblSlaveSoftwareRevision;
        private System.Windows.Forms.BindingSource analogInputDataSetBindingSource;
        private System.Windows.Forms.BindingSource valuesAlarmCurrentBindingSource;
        private System.Windows.Forms.BindingSource valuesCurrentModeBindingSource;
        private CommonControls.ComboBox2 cbxOutputMode;
        private System.Windows.Forms.Label lblOutputMode;
        private System.Windows.Forms.BindingSource valuesAIFBModeBindingSource;
    }
}
