namespace DalmeLio
{
    partial class PluginGui
    {
        private System.ComponentModel.IContainer components = null;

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
            this.filtrationControl_PDA1 = new FiltrationControl();
            this.filtrationLabel = new System.Windows.Forms.Label();
            this.cheHartModemError = new CommonControls.CheckBox2();
            this.cheOscillatorError = new CommonControls.CheckBox2();
            this.cheEepromError = new CommonControls.CheckBox2();
            this.cheAdcError = new CommonControls.CheckBox2();
            this.cheADCDynError = new CommonControls.CheckBox2();
            this.lblAlarms = new System.Windows.Forms.Label();
            this.cbxAlarmCurrent = new CommonControls.ComboBox2();
            this.lblAlarmCurrent = new System.Windows.Forms.Label();
            this.cbxCurrentMode = new CommonControls.ComboBox2();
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
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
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
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(270, 418);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(270, 395);
            this.tabPage1.Text = "Configuration";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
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
            this.panel2.Size = new System.Drawing.Size(270, 395);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.Location = new System.Drawing.Point(8, 274);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(255, 35);
            this.btnReset.TabIndex = 15;
            this.btnReset.Text = "Execute";
            // 
            // rbtnUndoAnalogOutputTrim
            // 
            this.rbtnUndoAnalogOutputTrim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnUndoAnalogOutputTrim.Location = new System.Drawing.Point(7, 247);
            this.rbtnUndoAnalogOutputTrim.Name = "rbtnUndoAnalogOutputTrim";
            this.rbtnUndoAnalogOutputTrim.Size = new System.Drawing.Size(258, 20);
            this.rbtnUndoAnalogOutputTrim.TabIndex = 14;
            this.rbtnUndoAnalogOutputTrim.Text = "Undo analog output trim";
            // 
            // rbtnUndoSensorTrim
            // 
            this.rbtnUndoSensorTrim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnUndoSensorTrim.Location = new System.Drawing.Point(8, 221);
            this.rbtnUndoSensorTrim.Name = "rbtnUndoSensorTrim";
            this.rbtnUndoSensorTrim.Size = new System.Drawing.Size(257, 20);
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
            this.rbtnUndoZeroTrim.Size = new System.Drawing.Size(257, 20);
            this.rbtnUndoZeroTrim.TabIndex = 12;
            this.rbtnUndoZeroTrim.Text = "Undo zero trim";
            // 
            // lblReset
            // 
            this.lblReset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReset.Location = new System.Drawing.Point(7, 171);
            this.lblReset.Name = "lblReset";
            this.lblReset.Size = new System.Drawing.Size(256, 20);
            this.lblReset.Text = "Reset: ";
            // 
            // tbxProductCode
            // 
            this.tbxProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxProductCode.Location = new System.Drawing.Point(8, 121);
            this.tbxProductCode.Name = "tbxProductCode";
            this.tbxProductCode.ReadOnly = true;
            this.tbxProductCode.Size = new System.Drawing.Size(255, 20);
            this.tbxProductCode.TabIndex = 8;
            // 
            // lblProductCode
            // 
            this.lblProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProductCode.Location = new System.Drawing.Point(7, 98);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(256, 20);
            this.lblProductCode.Text = "Product code: ";
            // 
            // lblPercent
            // 
            this.lblPercent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPercent.Location = new System.Drawing.Point(286, 75);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(49, 20);
            this.lblPercent.Text = "%";
            // 
            // tbxStartPointRad
            // 
            this.tbxStartPointRad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxStartPointRad.Location = new System.Drawing.Point(8, 75);
            this.tbxStartPointRad.Name = "tbxStartPointRad";
            this.tbxStartPointRad.Size = new System.Drawing.Size(255, 20);
            this.tbxStartPointRad.TabIndex = 3;
            // 
            // lblStartPointRad
            // 
            this.lblStartPointRad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStartPointRad.Location = new System.Drawing.Point(7, 52);
            this.lblStartPointRad.Name = "lblStartPointRad";
            this.lblStartPointRad.Size = new System.Drawing.Size(256, 20);
            this.lblStartPointRad.Text = "Start point rad:";
            // 
            // tbxLongTag
            // 
            this.tbxLongTag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxLongTag.Location = new System.Drawing.Point(8, 29);
            this.tbxLongTag.Name = "tbxLongTag";
            this.tbxLongTag.Size = new System.Drawing.Size(255, 20);
            this.tbxLongTag.TabIndex = 1;
            // 
            // lblLongTag
            // 
            this.lblLongTag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLongTag.Location = new System.Drawing.Point(7, 6);
            this.lblLongTag.Name = "lblLongTag";
            this.lblLongTag.Size = new System.Drawing.Size(256, 20);
            this.lblLongTag.Text = "Long tag: ";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Location = new System.Drawing.Point(0, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(262, 392);
            this.tabPage2.Text = "Analog output";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.AutoScrollMargin = new System.Drawing.Size(0, 20);
            this.panel1.Controls.Add(this.filtrationControl_PDA1);
            this.panel1.Controls.Add(this.filtrationLabel);
            this.panel1.Controls.Add(this.cheHartModemError);
            this.panel1.Controls.Add(this.cheOscillatorError);
            this.panel1.Controls.Add(this.cheEepromError);
            this.panel1.Controls.Add(this.cheAdcError);
            this.panel1.Controls.Add(this.cheADCDynError);
            this.panel1.Controls.Add(this.lblAlarms);
            this.panel1.Controls.Add(this.cbxAlarmCurrent);
            this.panel1.Controls.Add(this.lblAlarmCurrent);
            this.panel1.Controls.Add(this.cbxCurrentMode);
            this.panel1.Controls.Add(this.lblCurrentMode);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(262, 392);
            // 
            // filtrationControl_PDA1
            // 
            this.filtrationControl_PDA1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.filtrationControl_PDA1.BackColor = System.Drawing.SystemColors.Window;
            this.filtrationControl_PDA1.Location = new System.Drawing.Point(9, 300);
            this.filtrationControl_PDA1.Name = "filtrationControl_PDA1";
            this.filtrationControl_PDA1.Size = new System.Drawing.Size(246, 56);
            this.filtrationControl_PDA1.TabIndex = 18;
            // 
            // filtrationLabel
            // 
            this.filtrationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.filtrationLabel.Location = new System.Drawing.Point(7, 277);
            this.filtrationLabel.Name = "filtrationLabel";
            this.filtrationLabel.Size = new System.Drawing.Size(248, 20);
            this.filtrationLabel.Text = "Filtration: ";
            // 
            // cheHartModemError
            // 
            this.cheHartModemError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cheHartModemError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cheHartModemError.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cheHartModemError.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.cheHartModemError.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cheHartModemError.IsChangedColor = System.Drawing.Color.Yellow;
            this.cheHartModemError.IsNotValidColor = System.Drawing.Color.Red;
            this.cheHartModemError.Location = new System.Drawing.Point(9, 245);
            this.cheHartModemError.Name = "cheHartModemError";
            this.cheHartModemError.Size = new System.Drawing.Size(246, 20);
            this.cheHartModemError.TabIndex = 11;
            this.cheHartModemError.Text = "Hart modem error";
            // 
            // cheOscillatorError
            // 
            this.cheOscillatorError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cheOscillatorError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cheOscillatorError.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cheOscillatorError.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.cheOscillatorError.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cheOscillatorError.IsChangedColor = System.Drawing.Color.Yellow;
            this.cheOscillatorError.IsNotValidColor = System.Drawing.Color.Red;
            this.cheOscillatorError.Location = new System.Drawing.Point(9, 219);
            this.cheOscillatorError.Name = "cheOscillatorError";
            this.cheOscillatorError.Size = new System.Drawing.Size(246, 20);
            this.cheOscillatorError.TabIndex = 11;
            this.cheOscillatorError.Text = "Oscilator error";
            // 
            // cheEepromError
            // 
            this.cheEepromError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cheEepromError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cheEepromError.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cheEepromError.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.cheEepromError.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cheEepromError.IsChangedColor = System.Drawing.Color.Yellow;
            this.cheEepromError.IsNotValidColor = System.Drawing.Color.Red;
            this.cheEepromError.Location = new System.Drawing.Point(9, 193);
            this.cheEepromError.Name = "cheEepromError";
            this.cheEepromError.Size = new System.Drawing.Size(246, 20);
            this.cheEepromError.TabIndex = 10;
            this.cheEepromError.Text = "EEPROM error";
            // 
            // cheAdcError
            // 
            this.cheAdcError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cheAdcError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cheAdcError.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cheAdcError.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.cheAdcError.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cheAdcError.IsChangedColor = System.Drawing.Color.Yellow;
            this.cheAdcError.IsNotValidColor = System.Drawing.Color.Red;
            this.cheAdcError.Location = new System.Drawing.Point(9, 167);
            this.cheAdcError.Name = "cheAdcError";
            this.cheAdcError.Size = new System.Drawing.Size(246, 20);
            this.cheAdcError.TabIndex = 9;
            this.cheAdcError.Text = "ADC error";
            // 
            // cheADCDynError
            // 
            this.cheADCDynError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cheADCDynError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cheADCDynError.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cheADCDynError.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.cheADCDynError.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cheADCDynError.IsChangedColor = System.Drawing.Color.Yellow;
            this.cheADCDynError.IsNotValidColor = System.Drawing.Color.Red;
            this.cheADCDynError.Location = new System.Drawing.Point(9, 141);
            this.cheADCDynError.Name = "cheADCDynError";
            this.cheADCDynError.Size = new System.Drawing.Size(246, 20);
            this.cheADCDynError.TabIndex = 8;
            this.cheADCDynError.Text = "ADC dyn error";
            // 
            // lblAlarms
            // 
            this.lblAlarms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAlarms.Location = new System.Drawing.Point(9, 117);
            this.lblAlarms.Name = "lblAlarms";
            this.lblAlarms.Size = new System.Drawing.Size(246, 20);
            this.lblAlarms.Text = "Alarms:";
            // 
            // cbxAlarmCurrent
            // 
            this.cbxAlarmCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxAlarmCurrent.BackColor = System.Drawing.SystemColors.Window;
            this.cbxAlarmCurrent.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxAlarmCurrent.IsChangedColor = System.Drawing.Color.Yellow;
            this.cbxAlarmCurrent.IsNotValidColor = System.Drawing.Color.Red;
            this.cbxAlarmCurrent.Location = new System.Drawing.Point(9, 74);
            this.cbxAlarmCurrent.Name = "cbxAlarmCurrent";
            this.cbxAlarmCurrent.Size = new System.Drawing.Size(246, 21);
            this.cbxAlarmCurrent.TabIndex = 4;
            // 
            // lblAlarmCurrent
            // 
            this.lblAlarmCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAlarmCurrent.Location = new System.Drawing.Point(9, 51);
            this.lblAlarmCurrent.Name = "lblAlarmCurrent";
            this.lblAlarmCurrent.Size = new System.Drawing.Size(246, 20);
            this.lblAlarmCurrent.Text = "Alarm current:";
            // 
            // cbxCurrentMode
            // 
            this.cbxCurrentMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxCurrentMode.BackColor = System.Drawing.SystemColors.Window;
            this.cbxCurrentMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxCurrentMode.IsChangedColor = System.Drawing.Color.Yellow;
            this.cbxCurrentMode.IsNotValidColor = System.Drawing.Color.Red;
            this.cbxCurrentMode.Location = new System.Drawing.Point(9, 27);
            this.cbxCurrentMode.Name = "cbxCurrentMode";
            this.cbxCurrentMode.Size = new System.Drawing.Size(246, 21);
            this.cbxCurrentMode.TabIndex = 2;
            // 
            // lblCurrentMode
            // 
            this.lblCurrentMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrentMode.Location = new System.Drawing.Point(9, 4);
            this.lblCurrentMode.Name = "lblCurrentMode";
            this.lblCurrentMode.Size = new System.Drawing.Size(246, 20);
            this.lblCurrentMode.Text = "Current mode:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(0, 0);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(262, 392);
            this.tabPage3.Text = "Limits";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.panel3.Size = new System.Drawing.Size(262, 392);
            // 
            // lblTemperatureToUnit
            // 
            this.lblTemperatureToUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTemperatureToUnit.Location = new System.Drawing.Point(194, 146);
            this.lblTemperatureToUnit.Name = "lblTemperatureToUnit";
            this.lblTemperatureToUnit.Size = new System.Drawing.Size(61, 20);
            this.lblTemperatureToUnit.Text = "?";
            // 
            // lblTemperatureTo
            // 
            this.lblTemperatureTo.Location = new System.Drawing.Point(7, 146);
            this.lblTemperatureTo.Name = "lblTemperatureTo";
            this.lblTemperatureTo.Size = new System.Drawing.Size(55, 20);
            this.lblTemperatureTo.Text = "to";
            // 
            // tbxTemperatureTo
            // 
            this.tbxTemperatureTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTemperatureTo.Location = new System.Drawing.Point(68, 146);
            this.tbxTemperatureTo.Name = "tbxTemperatureTo";
            this.tbxTemperatureTo.ReadOnly = true;
            this.tbxTemperatureTo.Size = new System.Drawing.Size(120, 20);
            this.tbxTemperatureTo.TabIndex = 20;
            // 
            // lblTemperatureFromUnit
            // 
            this.lblTemperatureFromUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTemperatureFromUnit.Location = new System.Drawing.Point(194, 120);
            this.lblTemperatureFromUnit.Name = "lblTemperatureFromUnit";
            this.lblTemperatureFromUnit.Size = new System.Drawing.Size(61, 20);
            this.lblTemperatureFromUnit.Text = "?";
            // 
            // lblTemperatureFrom
            // 
            this.lblTemperatureFrom.Location = new System.Drawing.Point(7, 120);
            this.lblTemperatureFrom.Name = "lblTemperatureFrom";
            this.lblTemperatureFrom.Size = new System.Drawing.Size(55, 20);
            this.lblTemperatureFrom.Text = "from";
            // 
            // tbxTemperatureFrom
            // 
            this.tbxTemperatureFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTemperatureFrom.Location = new System.Drawing.Point(68, 120);
            this.tbxTemperatureFrom.Name = "tbxTemperatureFrom";
            this.tbxTemperatureFrom.ReadOnly = true;
            this.tbxTemperatureFrom.Size = new System.Drawing.Size(120, 20);
            this.tbxTemperatureFrom.TabIndex = 19;
            // 
            // lblTemperature
            // 
            this.lblTemperature.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTemperature.Location = new System.Drawing.Point(7, 97);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(248, 20);
            this.lblTemperature.Text = "Temperature: ";
            // 
            // lblPressureToUnit
            // 
            this.lblPressureToUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPressureToUnit.Location = new System.Drawing.Point(194, 53);
            this.lblPressureToUnit.Name = "lblPressureToUnit";
            this.lblPressureToUnit.Size = new System.Drawing.Size(61, 20);
            this.lblPressureToUnit.Text = "?";
            // 
            // lblPressureTo
            // 
            this.lblPressureTo.Location = new System.Drawing.Point(7, 53);
            this.lblPressureTo.Name = "lblPressureTo";
            this.lblPressureTo.Size = new System.Drawing.Size(55, 20);
            this.lblPressureTo.Text = "to";
            // 
            // tbxPressureTo
            // 
            this.tbxPressureTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPressureTo.Location = new System.Drawing.Point(68, 53);
            this.tbxPressureTo.Name = "tbxPressureTo";
            this.tbxPressureTo.ReadOnly = true;
            this.tbxPressureTo.Size = new System.Drawing.Size(120, 20);
            this.tbxPressureTo.TabIndex = 11;
            // 
            // lblPressureFromUnit
            // 
            this.lblPressureFromUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPressureFromUnit.Location = new System.Drawing.Point(194, 27);
            this.lblPressureFromUnit.Name = "lblPressureFromUnit";
            this.lblPressureFromUnit.Size = new System.Drawing.Size(61, 20);
            this.lblPressureFromUnit.Text = "?";
            // 
            // lblPressureFrom
            // 
            this.lblPressureFrom.Location = new System.Drawing.Point(7, 27);
            this.lblPressureFrom.Name = "lblPressureFrom";
            this.lblPressureFrom.Size = new System.Drawing.Size(55, 20);
            this.lblPressureFrom.Text = "from";
            // 
            // tbxPressureFrom
            // 
            this.tbxPressureFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPressureFrom.Location = new System.Drawing.Point(68, 27);
            this.tbxPressureFrom.Name = "tbxPressureFrom";
            this.tbxPressureFrom.ReadOnly = true;
            this.tbxPressureFrom.Size = new System.Drawing.Size(120, 20);
            this.tbxPressureFrom.TabIndex = 3;
            // 
            // lblPressure
            // 
            this.lblPressure.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPressure.Location = new System.Drawing.Point(7, 4);
            this.lblPressure.Name = "lblPressure";
            this.lblPressure.Size = new System.Drawing.Size(248, 20);
            this.lblPressure.Text = "Pressure: ";
            // 
            // PluginGui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabControl1);
            this.Name = "PluginGui";
            this.Size = new System.Drawing.Size(276, 424);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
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
        private System.Windows.Forms.Label filtrationLabel;
        private CommonControls.CheckBox2 cheOscillatorError;
        private CommonControls.CheckBox2 cheEepromError;
        private CommonControls.CheckBox2 cheAdcError;
        private CommonControls.CheckBox2 cheADCDynError;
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
        private CommonControls.CheckBox2 cheHartModemError;
        private FiltrationControl filtrationControl_PDA1;
    }
}
