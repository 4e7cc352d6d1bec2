namespace Li24HartDevicePlugin
{
    partial class SpecificGui
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.pageInputConfiguration = new System.Windows.Forms.TabPage();
            this.lblSensorTypes = new System.Windows.Forms.Label();
            this.cmbInputTypes = new CommonControls.ComboBox2();
            this.cmbSensorConnection = new CommonControls.ComboBox2();
            this.lblSensorConnection = new System.Windows.Forms.Label();
            this.cmbInputRange = new CommonControls.ComboBox2();
            this.lblInputRange = new System.Windows.Forms.Label();
            this.cmbSensorTypes = new CommonControls.ComboBox2();
            this.lblInputType = new System.Windows.Forms.Label();
            this.cmbCJC = new CommonControls.ComboBox2();
            this.pageOutputConfiguration = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtCustomAlarm = new CommonControls.TextBox();
            this.cmbCurrentAlarms = new CommonControls.ComboBox2();
            this.lblCurrentAlarm = new System.Windows.Forms.Label();
            this.checkOscilatorError = new CommonControls.CheckBox2();
            this.checkOptoisolationError = new CommonControls.CheckBox2();
            this.checkSVOutOfRange = new CommonControls.CheckBox2();
            this.checkPVOutOfRange = new CommonControls.CheckBox2();
            this.checkPVError = new CommonControls.CheckBox2();
            this.checkSensorNotConnected = new CommonControls.CheckBox2();
            this.checkSensorError = new CommonControls.CheckBox2();
            this.checkModemError = new CommonControls.CheckBox2();
            this.checkCRCFlashError = new CommonControls.CheckBox2();
            this.checkCRCError = new CommonControls.CheckBox2();
            this.lblMeasureType = new System.Windows.Forms.Label();
            this.checkRamError = new CommonControls.CheckBox2();
            this.cmbMeasureType = new CommonControls.ComboBox2();
            this.lblAlarms = new System.Windows.Forms.Label();
            this.lblCurrentConfig = new System.Windows.Forms.Label();
            this.checkNamurMode = new CommonControls.CheckBox2();
            this.pageAdditionalParameters = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtWireResCh1 = new CommonControls.TextBox();
            this.lblExternCJCUnit = new System.Windows.Forms.Label();
            this.txtBiasChan1 = new CommonControls.TextBox();
            this.lblWireResCh2Unit = new System.Windows.Forms.Label();
            this.lblBiasChan1 = new System.Windows.Forms.Label();
            this.lblWireResCh1Unit = new System.Windows.Forms.Label();
            this.txtBiasChan2 = new CommonControls.TextBox();
            this.lblBiasCh2Unit = new System.Windows.Forms.Label();
            this.lblBiasChan2 = new System.Windows.Forms.Label();
            this.lblBiasCh1Unit = new System.Windows.Forms.Label();
            this.lblWireResCh1 = new System.Windows.Forms.Label();
            this.lblExternCJC = new System.Windows.Forms.Label();
            this.txtWireResCh2 = new CommonControls.TextBox();
            this.txtExternCJC = new CommonControls.TextBox();
            this.lblWireResCh2 = new System.Windows.Forms.Label();
            this.pageDevice = new System.Windows.Forms.TabPage();
            this.pictureDiagram = new System.Windows.Forms.PictureBox();
            this.sensorTypeStructBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.measureTypeStructBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl.SuspendLayout();
            this.pageInputConfiguration.SuspendLayout();
            this.pageOutputConfiguration.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pageAdditionalParameters.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pageDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sensorTypeStructBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measureTypeStructBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.pageInputConfiguration);
            this.tabControl.Controls.Add(this.pageOutputConfiguration);
            this.tabControl.Controls.Add(this.pageAdditionalParameters);
            this.tabControl.Controls.Add(this.pageDevice);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(250, 591);
            this.tabControl.TabIndex = 0;
            // 
            // pageInputConfiguration
            // 
            this.pageInputConfiguration.Controls.Add(this.lblSensorTypes);
            this.pageInputConfiguration.Controls.Add(this.cmbInputTypes);
            this.pageInputConfiguration.Controls.Add(this.cmbSensorConnection);
            this.pageInputConfiguration.Controls.Add(this.lblSensorConnection);
            this.pageInputConfiguration.Controls.Add(this.cmbInputRange);
            this.pageInputConfiguration.Controls.Add(this.lblInputRange);
            this.pageInputConfiguration.Controls.Add(this.cmbSensorTypes);
            this.pageInputConfiguration.Controls.Add(this.lblInputType);
            this.pageInputConfiguration.Controls.Add(this.cmbCJC);
            this.pageInputConfiguration.Location = new System.Drawing.Point(0, 0);
            this.pageInputConfiguration.Name = "pageInputConfiguration";
            this.pageInputConfiguration.Size = new System.Drawing.Size(250, 568);
            this.pageInputConfiguration.Text = "Input";
            // 
            // lblSensorTypes
            // 
            this.lblSensorTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSensorTypes.Location = new System.Drawing.Point(8, 61);
            this.lblSensorTypes.Name = "lblSensorTypes";
            this.lblSensorTypes.Size = new System.Drawing.Size(235, 20);
            this.lblSensorTypes.Text = "Sensor type :";
            // 
            // cmbInputTypes
            // 
            this.cmbInputTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbInputTypes.BackColor = System.Drawing.SystemColors.Window;
            this.cmbInputTypes.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbInputTypes.IsChangedColor = System.Drawing.Color.Yellow;
            this.cmbInputTypes.IsNotValidColor = System.Drawing.Color.Red;
            this.cmbInputTypes.Location = new System.Drawing.Point(8, 27);
            this.cmbInputTypes.Name = "cmbInputTypes";
            this.cmbInputTypes.Size = new System.Drawing.Size(234, 21);
            this.cmbInputTypes.TabIndex = 17;
            // 
            // cmbSensorConnection
            // 
            this.cmbSensorConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSensorConnection.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSensorConnection.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSensorConnection.IsChangedColor = System.Drawing.Color.Yellow;
            this.cmbSensorConnection.IsNotValidColor = System.Drawing.Color.Red;
            this.cmbSensorConnection.Location = new System.Drawing.Point(10, 202);
            this.cmbSensorConnection.Name = "cmbSensorConnection";
            this.cmbSensorConnection.Size = new System.Drawing.Size(234, 21);
            this.cmbSensorConnection.TabIndex = 9;
            // 
            // lblSensorConnection
            // 
            this.lblSensorConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSensorConnection.Location = new System.Drawing.Point(9, 179);
            this.lblSensorConnection.Name = "lblSensorConnection";
            this.lblSensorConnection.Size = new System.Drawing.Size(235, 20);
            this.lblSensorConnection.Text = "Sensor connection :";
            // 
            // cmbInputRange
            // 
            this.cmbInputRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbInputRange.BackColor = System.Drawing.SystemColors.Window;
            this.cmbInputRange.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbInputRange.IsChangedColor = System.Drawing.Color.Yellow;
            this.cmbInputRange.IsNotValidColor = System.Drawing.Color.Red;
            this.cmbInputRange.Location = new System.Drawing.Point(9, 142);
            this.cmbInputRange.Name = "cmbInputRange";
            this.cmbInputRange.Size = new System.Drawing.Size(234, 21);
            this.cmbInputRange.TabIndex = 7;
            // 
            // lblInputRange
            // 
            this.lblInputRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInputRange.Location = new System.Drawing.Point(8, 119);
            this.lblInputRange.Name = "lblInputRange";
            this.lblInputRange.Size = new System.Drawing.Size(235, 20);
            this.lblInputRange.Text = "Input range :";
            // 
            // cmbSensorTypes
            // 
            this.cmbSensorTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSensorTypes.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSensorTypes.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSensorTypes.IsChangedColor = System.Drawing.Color.Yellow;
            this.cmbSensorTypes.IsNotValidColor = System.Drawing.Color.Red;
            this.cmbSensorTypes.Location = new System.Drawing.Point(8, 84);
            this.cmbSensorTypes.Name = "cmbSensorTypes";
            this.cmbSensorTypes.Size = new System.Drawing.Size(234, 21);
            this.cmbSensorTypes.TabIndex = 3;
            // 
            // lblInputType
            // 
            this.lblInputType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInputType.Location = new System.Drawing.Point(8, 4);
            this.lblInputType.Name = "lblInputType";
            this.lblInputType.Size = new System.Drawing.Size(235, 20);
            this.lblInputType.Text = "Input type :";
            // 
            // cmbCJC
            // 
            this.cmbCJC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCJC.BackColor = System.Drawing.SystemColors.Window;
            this.cmbCJC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbCJC.IsChangedColor = System.Drawing.Color.Yellow;
            this.cmbCJC.IsNotValidColor = System.Drawing.Color.Red;
            this.cmbCJC.Location = new System.Drawing.Point(9, 202);
            this.cmbCJC.Name = "cmbCJC";
            this.cmbCJC.Size = new System.Drawing.Size(234, 21);
            this.cmbCJC.TabIndex = 13;
            // 
            // pageOutputConfiguration
            // 
            this.pageOutputConfiguration.Controls.Add(this.panel1);
            this.pageOutputConfiguration.Location = new System.Drawing.Point(0, 0);
            this.pageOutputConfiguration.Name = "pageOutputConfiguration";
            this.pageOutputConfiguration.Size = new System.Drawing.Size(250, 568);
            this.pageOutputConfiguration.Text = "Output";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this.panel1.Controls.Add(this.txtCustomAlarm);
            this.panel1.Controls.Add(this.cmbCurrentAlarms);
            this.panel1.Controls.Add(this.lblCurrentAlarm);
            this.panel1.Controls.Add(this.checkOscilatorError);
            this.panel1.Controls.Add(this.checkOptoisolationError);
            this.panel1.Controls.Add(this.checkSVOutOfRange);
            this.panel1.Controls.Add(this.checkPVOutOfRange);
            this.panel1.Controls.Add(this.checkPVError);
            this.panel1.Controls.Add(this.checkSensorNotConnected);
            this.panel1.Controls.Add(this.checkSensorError);
            this.panel1.Controls.Add(this.checkModemError);
            this.panel1.Controls.Add(this.checkCRCFlashError);
            this.panel1.Controls.Add(this.checkCRCError);
            this.panel1.Controls.Add(this.lblMeasureType);
            this.panel1.Controls.Add(this.checkRamError);
            this.panel1.Controls.Add(this.cmbMeasureType);
            this.panel1.Controls.Add(this.lblAlarms);
            this.panel1.Controls.Add(this.lblCurrentConfig);
            this.panel1.Controls.Add(this.checkNamurMode);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(244, 563);
            this.panel1.GotFocus += new System.EventHandler(this.panel1_GotFocus);
            // 
            // txtCustomAlarm
            // 
            this.txtCustomAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomAlarm.IsChangedColor = System.Drawing.Color.Yellow;
            this.txtCustomAlarm.IsNotValidColor = System.Drawing.Color.Red;
            this.txtCustomAlarm.Location = new System.Drawing.Point(142, 422);
            this.txtCustomAlarm.Name = "txtCustomAlarm";
            this.txtCustomAlarm.Size = new System.Drawing.Size(95, 21);
            this.txtCustomAlarm.TabIndex = 48;
            // 
            // cmbCurrentAlarms
            // 
            this.cmbCurrentAlarms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCurrentAlarms.BackColor = System.Drawing.SystemColors.Window;
            this.cmbCurrentAlarms.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbCurrentAlarms.IsChangedColor = System.Drawing.Color.Yellow;
            this.cmbCurrentAlarms.IsNotValidColor = System.Drawing.Color.Red;
            this.cmbCurrentAlarms.Location = new System.Drawing.Point(3, 422);
            this.cmbCurrentAlarms.Name = "cmbCurrentAlarms";
            this.cmbCurrentAlarms.Size = new System.Drawing.Size(133, 21);
            this.cmbCurrentAlarms.TabIndex = 47;
            // 
            // lblCurrentAlarm
            // 
            this.lblCurrentAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrentAlarm.Location = new System.Drawing.Point(3, 399);
            this.lblCurrentAlarm.Name = "lblCurrentAlarm";
            this.lblCurrentAlarm.Size = new System.Drawing.Size(234, 20);
            this.lblCurrentAlarm.Text = "Current alarm :";
            // 
            // checkOscilatorError
            // 
            this.checkOscilatorError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkOscilatorError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkOscilatorError.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkOscilatorError.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.checkOscilatorError.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkOscilatorError.IsChangedColor = System.Drawing.Color.Yellow;
            this.checkOscilatorError.IsNotValidColor = System.Drawing.Color.Red;
            this.checkOscilatorError.Location = new System.Drawing.Point(4, 376);
            this.checkOscilatorError.Name = "checkOscilatorError";
            this.checkOscilatorError.Size = new System.Drawing.Size(233, 20);
            this.checkOscilatorError.TabIndex = 29;
            this.checkOscilatorError.Text = "Oscilator error";
            // 
            // checkOptoisolationError
            // 
            this.checkOptoisolationError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkOptoisolationError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkOptoisolationError.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkOptoisolationError.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.checkOptoisolationError.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkOptoisolationError.IsChangedColor = System.Drawing.Color.Yellow;
            this.checkOptoisolationError.IsNotValidColor = System.Drawing.Color.Red;
            this.checkOptoisolationError.Location = new System.Drawing.Point(4, 350);
            this.checkOptoisolationError.Name = "checkOptoisolationError";
            this.checkOptoisolationError.Size = new System.Drawing.Size(233, 20);
            this.checkOptoisolationError.TabIndex = 25;
            this.checkOptoisolationError.Text = "Optoisolation error";
            // 
            // checkSVOutOfRange
            // 
            this.checkSVOutOfRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkSVOutOfRange.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkSVOutOfRange.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkSVOutOfRange.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.checkSVOutOfRange.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkSVOutOfRange.IsChangedColor = System.Drawing.Color.Yellow;
            this.checkSVOutOfRange.IsNotValidColor = System.Drawing.Color.Red;
            this.checkSVOutOfRange.Location = new System.Drawing.Point(4, 324);
            this.checkSVOutOfRange.Name = "checkSVOutOfRange";
            this.checkSVOutOfRange.Size = new System.Drawing.Size(233, 20);
            this.checkSVOutOfRange.TabIndex = 24;
            this.checkSVOutOfRange.Text = "SV out of range";
            // 
            // checkPVOutOfRange
            // 
            this.checkPVOutOfRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkPVOutOfRange.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkPVOutOfRange.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkPVOutOfRange.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.checkPVOutOfRange.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkPVOutOfRange.IsChangedColor = System.Drawing.Color.Yellow;
            this.checkPVOutOfRange.IsNotValidColor = System.Drawing.Color.Red;
            this.checkPVOutOfRange.Location = new System.Drawing.Point(4, 298);
            this.checkPVOutOfRange.Name = "checkPVOutOfRange";
            this.checkPVOutOfRange.Size = new System.Drawing.Size(233, 20);
            this.checkPVOutOfRange.TabIndex = 23;
            this.checkPVOutOfRange.Text = "PV out of range";
            // 
            // checkPVError
            // 
            this.checkPVError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkPVError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkPVError.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkPVError.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.checkPVError.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkPVError.IsChangedColor = System.Drawing.Color.Yellow;
            this.checkPVError.IsNotValidColor = System.Drawing.Color.Red;
            this.checkPVError.Location = new System.Drawing.Point(4, 272);
            this.checkPVError.Name = "checkPVError";
            this.checkPVError.Size = new System.Drawing.Size(233, 20);
            this.checkPVError.TabIndex = 22;
            this.checkPVError.Text = "PV error";
            // 
            // checkSensorNotConnected
            // 
            this.checkSensorNotConnected.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkSensorNotConnected.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkSensorNotConnected.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkSensorNotConnected.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.checkSensorNotConnected.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkSensorNotConnected.IsChangedColor = System.Drawing.Color.Yellow;
            this.checkSensorNotConnected.IsNotValidColor = System.Drawing.Color.Red;
            this.checkSensorNotConnected.Location = new System.Drawing.Point(4, 246);
            this.checkSensorNotConnected.Name = "checkSensorNotConnected";
            this.checkSensorNotConnected.Size = new System.Drawing.Size(233, 20);
            this.checkSensorNotConnected.TabIndex = 21;
            this.checkSensorNotConnected.Text = "Sensor not connected";
            // 
            // checkSensorError
            // 
            this.checkSensorError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkSensorError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkSensorError.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkSensorError.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.checkSensorError.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkSensorError.IsChangedColor = System.Drawing.Color.Yellow;
            this.checkSensorError.IsNotValidColor = System.Drawing.Color.Red;
            this.checkSensorError.Location = new System.Drawing.Point(4, 220);
            this.checkSensorError.Name = "checkSensorError";
            this.checkSensorError.Size = new System.Drawing.Size(233, 20);
            this.checkSensorError.TabIndex = 20;
            this.checkSensorError.Text = "Sensor error";
            // 
            // checkModemError
            // 
            this.checkModemError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkModemError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkModemError.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkModemError.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.checkModemError.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkModemError.IsChangedColor = System.Drawing.Color.Yellow;
            this.checkModemError.IsNotValidColor = System.Drawing.Color.Red;
            this.checkModemError.Location = new System.Drawing.Point(4, 194);
            this.checkModemError.Name = "checkModemError";
            this.checkModemError.Size = new System.Drawing.Size(233, 20);
            this.checkModemError.TabIndex = 19;
            this.checkModemError.Text = "Modem error";
            // 
            // checkCRCFlashError
            // 
            this.checkCRCFlashError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkCRCFlashError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkCRCFlashError.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkCRCFlashError.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.checkCRCFlashError.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkCRCFlashError.IsChangedColor = System.Drawing.Color.Yellow;
            this.checkCRCFlashError.IsNotValidColor = System.Drawing.Color.Red;
            this.checkCRCFlashError.Location = new System.Drawing.Point(4, 168);
            this.checkCRCFlashError.Name = "checkCRCFlashError";
            this.checkCRCFlashError.Size = new System.Drawing.Size(233, 20);
            this.checkCRCFlashError.TabIndex = 18;
            this.checkCRCFlashError.Text = "CRC flash error";
            // 
            // checkCRCError
            // 
            this.checkCRCError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkCRCError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkCRCError.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkCRCError.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.checkCRCError.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkCRCError.IsChangedColor = System.Drawing.Color.Yellow;
            this.checkCRCError.IsNotValidColor = System.Drawing.Color.Red;
            this.checkCRCError.Location = new System.Drawing.Point(4, 142);
            this.checkCRCError.Name = "checkCRCError";
            this.checkCRCError.Size = new System.Drawing.Size(233, 20);
            this.checkCRCError.TabIndex = 17;
            this.checkCRCError.Text = "CRC error";
            // 
            // lblMeasureType
            // 
            this.lblMeasureType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMeasureType.Location = new System.Drawing.Point(3, 1);
            this.lblMeasureType.Name = "lblMeasureType";
            this.lblMeasureType.Size = new System.Drawing.Size(234, 20);
            this.lblMeasureType.Text = "Sensor connection :";
            // 
            // checkRamError
            // 
            this.checkRamError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkRamError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkRamError.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkRamError.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.checkRamError.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkRamError.IsChangedColor = System.Drawing.Color.Yellow;
            this.checkRamError.IsNotValidColor = System.Drawing.Color.Red;
            this.checkRamError.Location = new System.Drawing.Point(4, 118);
            this.checkRamError.Name = "checkRamError";
            this.checkRamError.Size = new System.Drawing.Size(233, 20);
            this.checkRamError.TabIndex = 16;
            this.checkRamError.Text = "RAM error";
            // 
            // cmbMeasureType
            // 
            this.cmbMeasureType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMeasureType.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMeasureType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbMeasureType.IsChangedColor = System.Drawing.Color.Yellow;
            this.cmbMeasureType.IsNotValidColor = System.Drawing.Color.Red;
            this.cmbMeasureType.Location = new System.Drawing.Point(3, 24);
            this.cmbMeasureType.Name = "cmbMeasureType";
            this.cmbMeasureType.Size = new System.Drawing.Size(234, 21);
            this.cmbMeasureType.TabIndex = 10;
            // 
            // lblAlarms
            // 
            this.lblAlarms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAlarms.Location = new System.Drawing.Point(3, 95);
            this.lblAlarms.Name = "lblAlarms";
            this.lblAlarms.Size = new System.Drawing.Size(234, 20);
            this.lblAlarms.Text = "Alarms :";
            // 
            // lblCurrentConfig
            // 
            this.lblCurrentConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrentConfig.Location = new System.Drawing.Point(3, 49);
            this.lblCurrentConfig.Name = "lblCurrentConfig";
            this.lblCurrentConfig.Size = new System.Drawing.Size(234, 20);
            this.lblCurrentConfig.Text = "Current configuration :";
            // 
            // checkNamurMode
            // 
            this.checkNamurMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkNamurMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkNamurMode.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkNamurMode.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.checkNamurMode.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkNamurMode.IsChangedColor = System.Drawing.Color.Yellow;
            this.checkNamurMode.IsNotValidColor = System.Drawing.Color.Red;
            this.checkNamurMode.Location = new System.Drawing.Point(3, 72);
            this.checkNamurMode.Name = "checkNamurMode";
            this.checkNamurMode.Size = new System.Drawing.Size(234, 20);
            this.checkNamurMode.TabIndex = 13;
            this.checkNamurMode.Text = "Namur mode";
            // 
            // pageAdditionalParameters
            // 
            this.pageAdditionalParameters.Controls.Add(this.panel2);
            this.pageAdditionalParameters.Location = new System.Drawing.Point(0, 0);
            this.pageAdditionalParameters.Name = "pageAdditionalParameters";
            this.pageAdditionalParameters.Size = new System.Drawing.Size(250, 568);
            this.pageAdditionalParameters.Text = "Addit. params.";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this.panel2.Controls.Add(this.txtWireResCh1);
            this.panel2.Controls.Add(this.lblExternCJCUnit);
            this.panel2.Controls.Add(this.txtBiasChan1);
            this.panel2.Controls.Add(this.lblWireResCh2Unit);
            this.panel2.Controls.Add(this.lblBiasChan1);
            this.panel2.Controls.Add(this.lblWireResCh1Unit);
            this.panel2.Controls.Add(this.txtBiasChan2);
            this.panel2.Controls.Add(this.lblBiasCh2Unit);
            this.panel2.Controls.Add(this.lblBiasChan2);
            this.panel2.Controls.Add(this.lblBiasCh1Unit);
            this.panel2.Controls.Add(this.lblWireResCh1);
            this.panel2.Controls.Add(this.lblExternCJC);
            this.panel2.Controls.Add(this.txtWireResCh2);
            this.panel2.Controls.Add(this.txtExternCJC);
            this.panel2.Controls.Add(this.lblWireResCh2);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(244, 562);
            // 
            // txtWireResCh1
            // 
            this.txtWireResCh1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWireResCh1.IsChangedColor = System.Drawing.Color.Yellow;
            this.txtWireResCh1.IsNotValidColor = System.Drawing.Color.Red;
            this.txtWireResCh1.Location = new System.Drawing.Point(3, 145);
            this.txtWireResCh1.Name = "txtWireResCh1";
            this.txtWireResCh1.Size = new System.Drawing.Size(139, 21);
            this.txtWireResCh1.TabIndex = 7;
            // 
            // lblExternCJCUnit
            // 
            this.lblExternCJCUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExternCJCUnit.Location = new System.Drawing.Point(148, 268);
            this.lblExternCJCUnit.Name = "lblExternCJCUnit";
            this.lblExternCJCUnit.Size = new System.Drawing.Size(92, 20);
            this.lblExternCJCUnit.Text = "?";
            // 
            // txtBiasChan1
            // 
            this.txtBiasChan1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBiasChan1.IsChangedColor = System.Drawing.Color.Yellow;
            this.txtBiasChan1.IsNotValidColor = System.Drawing.Color.Red;
            this.txtBiasChan1.Location = new System.Drawing.Point(2, 23);
            this.txtBiasChan1.Name = "txtBiasChan1";
            this.txtBiasChan1.Size = new System.Drawing.Size(139, 21);
            this.txtBiasChan1.TabIndex = 0;
            // 
            // lblWireResCh2Unit
            // 
            this.lblWireResCh2Unit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWireResCh2Unit.Location = new System.Drawing.Point(148, 206);
            this.lblWireResCh2Unit.Name = "lblWireResCh2Unit";
            this.lblWireResCh2Unit.Size = new System.Drawing.Size(92, 20);
            this.lblWireResCh2Unit.Text = "?";
            // 
            // lblBiasChan1
            // 
            this.lblBiasChan1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBiasChan1.Location = new System.Drawing.Point(2, 3);
            this.lblBiasChan1.Name = "lblBiasChan1";
            this.lblBiasChan1.Size = new System.Drawing.Size(243, 20);
            this.lblBiasChan1.Text = "Bias Ch1 :";
            // 
            // lblWireResCh1Unit
            // 
            this.lblWireResCh1Unit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWireResCh1Unit.Location = new System.Drawing.Point(148, 145);
            this.lblWireResCh1Unit.Name = "lblWireResCh1Unit";
            this.lblWireResCh1Unit.Size = new System.Drawing.Size(92, 20);
            this.lblWireResCh1Unit.Text = "?";
            // 
            // txtBiasChan2
            // 
            this.txtBiasChan2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBiasChan2.IsChangedColor = System.Drawing.Color.Yellow;
            this.txtBiasChan2.IsNotValidColor = System.Drawing.Color.Red;
            this.txtBiasChan2.Location = new System.Drawing.Point(3, 84);
            this.txtBiasChan2.Name = "txtBiasChan2";
            this.txtBiasChan2.Size = new System.Drawing.Size(139, 21);
            this.txtBiasChan2.TabIndex = 4;
            // 
            // lblBiasCh2Unit
            // 
            this.lblBiasCh2Unit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBiasCh2Unit.Location = new System.Drawing.Point(148, 84);
            this.lblBiasCh2Unit.Name = "lblBiasCh2Unit";
            this.lblBiasCh2Unit.Size = new System.Drawing.Size(92, 20);
            this.lblBiasCh2Unit.Text = "?";
            // 
            // lblBiasChan2
            // 
            this.lblBiasChan2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBiasChan2.Location = new System.Drawing.Point(3, 64);
            this.lblBiasChan2.Name = "lblBiasChan2";
            this.lblBiasChan2.Size = new System.Drawing.Size(243, 20);
            this.lblBiasChan2.Text = "Bias Ch1 :";
            // 
            // lblBiasCh1Unit
            // 
            this.lblBiasCh1Unit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBiasCh1Unit.Location = new System.Drawing.Point(148, 23);
            this.lblBiasCh1Unit.Name = "lblBiasCh1Unit";
            this.lblBiasCh1Unit.Size = new System.Drawing.Size(92, 20);
            this.lblBiasCh1Unit.Text = "?";
            // 
            // lblWireResCh1
            // 
            this.lblWireResCh1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWireResCh1.Location = new System.Drawing.Point(3, 125);
            this.lblWireResCh1.Name = "lblWireResCh1";
            this.lblWireResCh1.Size = new System.Drawing.Size(243, 20);
            this.lblWireResCh1.Text = "Wire Res Ch1 :";
            // 
            // lblExternCJC
            // 
            this.lblExternCJC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExternCJC.Location = new System.Drawing.Point(3, 247);
            this.lblExternCJC.Name = "lblExternCJC";
            this.lblExternCJC.Size = new System.Drawing.Size(243, 20);
            this.lblExternCJC.Text = "Extern CJC :";
            // 
            // txtWireResCh2
            // 
            this.txtWireResCh2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWireResCh2.IsChangedColor = System.Drawing.Color.Yellow;
            this.txtWireResCh2.IsNotValidColor = System.Drawing.Color.Red;
            this.txtWireResCh2.Location = new System.Drawing.Point(3, 206);
            this.txtWireResCh2.Name = "txtWireResCh2";
            this.txtWireResCh2.Size = new System.Drawing.Size(139, 21);
            this.txtWireResCh2.TabIndex = 10;
            // 
            // txtExternCJC
            // 
            this.txtExternCJC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExternCJC.IsChangedColor = System.Drawing.Color.Yellow;
            this.txtExternCJC.IsNotValidColor = System.Drawing.Color.Red;
            this.txtExternCJC.Location = new System.Drawing.Point(3, 267);
            this.txtExternCJC.Name = "txtExternCJC";
            this.txtExternCJC.Size = new System.Drawing.Size(139, 21);
            this.txtExternCJC.TabIndex = 13;
            // 
            // lblWireResCh2
            // 
            this.lblWireResCh2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWireResCh2.Location = new System.Drawing.Point(3, 186);
            this.lblWireResCh2.Name = "lblWireResCh2";
            this.lblWireResCh2.Size = new System.Drawing.Size(243, 20);
            this.lblWireResCh2.Text = "Wire Res Ch2 :";
            // 
            // pageDevice
            // 
            this.pageDevice.Controls.Add(this.pictureDiagram);
            this.pageDevice.Location = new System.Drawing.Point(0, 0);
            this.pageDevice.Name = "pageDevice";
            this.pageDevice.Size = new System.Drawing.Size(242, 565);
            this.pageDevice.Text = "Diagram";
            // 
            // pictureDiagram
            // 
            this.pictureDiagram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureDiagram.Location = new System.Drawing.Point(0, 0);
            this.pictureDiagram.Name = "pictureDiagram";
            this.pictureDiagram.Size = new System.Drawing.Size(242, 565);
            // 
            // sensorTypeStructBindingSource
            // 
            this.sensorTypeStructBindingSource.DataSource = typeof(Li24HartDevicePlugin.SensorTypeStruct);
            // 
            // measureTypeStructBindingSource
            // 
            this.measureTypeStructBindingSource.DataSource = typeof(Li24HartDevicePlugin.MeasureTypeStruct);
            // 
            // SpecificGui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabControl);
            this.Name = "SpecificGui";
            this.Size = new System.Drawing.Size(250, 591);
            this.tabControl.ResumeLayout(false);
            this.pageInputConfiguration.ResumeLayout(false);
            this.pageOutputConfiguration.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pageAdditionalParameters.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pageDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sensorTypeStructBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measureTypeStructBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage pageInputConfiguration;
        private System.Windows.Forms.TabPage pageOutputConfiguration;
        private System.Windows.Forms.Label lblInputType;
        private System.Windows.Forms.BindingSource sensorTypeStructBindingSource;
        private CommonControls.ComboBox2 cmbSensorTypes;
        private System.Windows.Forms.Label lblInputRange;
        private CommonControls.ComboBox2 cmbSensorConnection;
        private System.Windows.Forms.Label lblSensorConnection;
        private CommonControls.ComboBox2 cmbInputRange;
        private System.Windows.Forms.Label lblMeasureType;
        private System.Windows.Forms.BindingSource measureTypeStructBindingSource;
        private CommonControls.ComboBox2 cmbMeasureType;
        private CommonControls.ComboBox2 cmbCJC;
        private CommonControls.ComboBox2 cmbInputTypes;
        private System.Windows.Forms.Label lblSensorTypes;
        private System.Windows.Forms.TabPage pageAdditionalParameters;
        private System.Windows.Forms.TabPage pageDevice;
        private System.Windows.Forms.PictureBox pictureDiagram;
        private CommonControls.TextBox txtBiasChan1;
        private System.Windows.Forms.Label lblBiasChan1;
        private System.Windows.Forms.Label lblBiasChan2;
        private CommonControls.TextBox txtBiasChan2;
        private System.Windows.Forms.Label lblWireResCh2;
        private CommonControls.TextBox txtWireResCh2;
        private System.Windows.Forms.Label lblWireResCh1;
        private CommonControls.TextBox txtWireResCh1;
        private System.Windows.Forms.Label lblExternCJCUnit;
        private System.Windows.Forms.Label lblWireResCh2Unit;
        private System.Windows.Forms.Label lblWireResCh1Unit;
        private System.Windows.Forms.Label lblBiasCh2Unit;
        private System.Windows.Forms.Label lblBiasCh1Unit;
        private System.Windows.Forms.Label lblExternCJC;
        private CommonControls.TextBox txtExternCJC;
        private System.Windows.Forms.Panel panel1;
        private CommonControls.CheckBox2 checkModemError;
        private CommonControls.CheckBox2 checkCRCFlashError;
        private CommonControls.CheckBox2 checkCRCError;
        private CommonControls.CheckBox2 checkRamError;
        private System.Windows.Forms.Label lblAlarms;
        private System.Windows.Forms.Label lblCurrentConfig;
        private CommonControls.CheckBox2 checkNamurMode;
        private CommonControls.CheckBox2 checkOptoisolationError;
        private CommonControls.CheckBox2 checkSVOutOfRange;
        private CommonControls.CheckBox2 checkPVOutOfRange;
        private CommonControls.CheckBox2 checkPVError;
        private CommonControls.CheckBox2 checkSensorNotConnected;
        private CommonControls.CheckBox2 checkSensorError;
        private CommonControls.CheckBox2 checkOscilatorError;
        private System.Windows.Forms.Label lblCurrentAlarm;
        private CommonControls.ComboBox2 cmbCurrentAlarms;
        private CommonControls.TextBox txtCustomAlarm;
        private System.Windows.Forms.Panel panel2;

    }
}
