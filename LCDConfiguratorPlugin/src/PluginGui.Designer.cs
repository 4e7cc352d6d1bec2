namespace LCDConfiguratorPlugin
{
    using System.Windows.Forms;

    partial class PluginGui
    {
        private System.ComponentModel.IContainer components;
        private CommonControls.ComboBox2 cmbLocalOperation;
        private System.Windows.Forms.Label lblLocalOperation;
        private System.Windows.Forms.Label lblMeterInformationConf;
        private CommonControls.ComboBox2 cmbMeterInformationConf;
        private System.Windows.Forms.Label lblLCD1DisplayVar;
        private CommonControls.ComboBox2 cmbLCD1DisplayVar;
        private System.Windows.Forms.Label lblLCD2DisplayVar;
        private CommonControls.ComboBox2 cmbLCD2DisplayVar;
        private CommonControls.CheckBox2 cheDisplayUnits;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlUserUnitRearrange;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lblReaarangeShift;
        private CommonControls.TextBox tbxRearrangeShift;
        private System.Windows.Forms.Label lblRearrangeAmpl;
        private CommonControls.TextBox tbxRearrangeAmpl;
        private System.Windows.Forms.Label lblMeterDisplayDecimalPoint;
        private CommonControls.ComboBox2 cbxMeterDisplayDecimalPoint;
        private System.Windows.Forms.Label lblUserUnit;
        private CommonControls.TextBox tbxUserUnit;
        private System.Windows.Forms.Panel panelDisplayMode;
        private CommonControls.TrackBar trackBarContrast;
        private System.Windows.Forms.Label lblBiasRatio;
        private CommonControls.ComboBox2 cbxBiasRatio;
        private System.Windows.Forms.Label lblTestLCD;
        private CommonControls.ComboBox2 cmbTestLCD;
        private System.Windows.Forms.Label lblRotation;
        private CommonControls.ComboBox2 cmbRotation;
        private System.Windows.Forms.Label lblInversion;
        private CommonControls.ComboBox2 cbxInversion;
        private System.Windows.Forms.Label lblContrast;
        private System.Windows.Forms.BindingSource LocalOperationBindingSource;
        private System.Windows.Forms.BindingSource MeterInformationConfBindingSource;
        private System.Windows.Forms.BindingSource LCD1DisplVarBindingSource;
        private System.Windows.Forms.BindingSource MeterDisplDecPointBindingSource;
        private System.Windows.Forms.BindingSource LCD2DisplVarBindingSource;
        private System.Windows.Forms.BindingSource RotationBindingSource;
        private System.Windows.Forms.BindingSource InversionBindingSource;
        private System.Windows.Forms.BindingSource LcdBiasRatioBindingSource;
        private System.Windows.Forms.BindingSource TestLCDBindingSource;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblLocalOperation = new System.Windows.Forms.Label();
            this.lblMeterInformationConf = new System.Windows.Forms.Label();
            this.lblLCD1DisplayVar = new System.Windows.Forms.Label();
            this.lblLCD2DisplayVar = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMeterDisplayDecimalPoint = new System.Windows.Forms.Label();
            this.cbxMeterDisplayDecimalPoint = new CommonControls.ComboBox2();
            this.MeterDisplDecPointBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlUserUnitRearrange = new System.Windows.Forms.Panel();
            this.lblUserUnit = new System.Windows.Forms.Label();
            this.tbxUserUnit = new CommonControls.TextBox();
            this.lblRearrangeAmpl = new System.Windows.Forms.Label();
            this.tbxRearrangeAmpl = new CommonControls.TextBox();
            this.lblReaarangeShift = new System.Windows.Forms.Label();
            this.tbxRearrangeShift = new CommonControls.TextBox();
            this.cheDisplayUnits = new CommonControls.CheckBox2();
            this.cmbLocalOperation = new CommonControls.ComboBox2();
            this.LocalOperationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbMeterInformationConf = new CommonControls.ComboBox2();
            this.MeterInformationConfBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbLCD2DisplayVar = new CommonControls.ComboBox2();
            this.LCD2DisplVarBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbLCD1DisplayVar = new CommonControls.ComboBox2();
            this.LCD1DisplVarBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelDisplayMode = new System.Windows.Forms.Panel();
            this.lblContrast = new System.Windows.Forms.Label();
            this.trackBarContrast = new CommonControls.TrackBar();
            this.lblBiasRatio = new System.Windows.Forms.Label();
            this.cbxBiasRatio = new CommonControls.ComboBox2();
            this.LcdBiasRatioBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblTestLCD = new System.Windows.Forms.Label();
            this.cmbTestLCD = new CommonControls.ComboBox2();
            this.TestLCDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblRotation = new System.Windows.Forms.Label();
            this.cmbRotation = new CommonControls.ComboBox2();
            this.RotationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblInversion = new System.Windows.Forms.Label();
            this.cbxInversion = new CommonControls.ComboBox2();
            this.InversionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MeterDisplDecPointBindingSource)).BeginInit();
            this.pnlUserUnitRearrange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocalOperationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeterInformationConfBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCD2DisplVarBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCD1DisplVarBindingSource)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panelDisplayMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LcdBiasRatioBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TestLCDBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RotationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InversionBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLocalOperation
            // 
            this.lblLocalOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLocalOperation.Location = new System.Drawing.Point(3, 9);
            this.lblLocalOperation.Name = "lblLocalOperation";
            this.lblLocalOperation.Size = new System.Drawing.Size(167, 20);
            this.lblLocalOperation.Text = "Local operation:";
            // 
            // lblMeterInformationConf
            // 
            this.lblMeterInformationConf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMeterInformationConf.Location = new System.Drawing.Point(3, 57);
            this.lblMeterInformationConf.Name = "lblMeterInformationConf";
            this.lblMeterInformationConf.Size = new System.Drawing.Size(167, 20);
            this.lblMeterInformationConf.Text = "Meter information configuration:";
            // 
            // lblLCD1DisplayVar
            // 
            this.lblLCD1DisplayVar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLCD1DisplayVar.Location = new System.Drawing.Point(3, 105);
            this.lblLCD1DisplayVar.Name = "lblLCD1DisplayVar";
            this.lblLCD1DisplayVar.Size = new System.Drawing.Size(167, 20);
            this.lblLCD1DisplayVar.Text = "LCD1 display variable:";
            // 
            // lblLCD2DisplayVar
            // 
            this.lblLCD2DisplayVar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLCD2DisplayVar.Location = new System.Drawing.Point(3, 155);
            this.lblLCD2DisplayVar.Name = "lblLCD2DisplayVar";
            this.lblLCD2DisplayVar.Size = new System.Drawing.Size(167, 20);
            this.lblLCD2DisplayVar.Text = "LCD2 display variable:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this.panel1.Controls.Add(this.lblMeterDisplayDecimalPoint);
            this.panel1.Controls.Add(this.cbxMeterDisplayDecimalPoint);
            this.panel1.Controls.Add(this.pnlUserUnitRearrange);
            this.panel1.Controls.Add(this.lblLocalOperation);
            this.panel1.Controls.Add(this.cheDisplayUnits);
            this.panel1.Controls.Add(this.cmbLocalOperation);
            this.panel1.Controls.Add(this.lblLCD2DisplayVar);
            this.panel1.Controls.Add(this.cmbMeterInformationConf);
            this.panel1.Controls.Add(this.cmbLCD2DisplayVar);
            this.panel1.Controls.Add(this.lblMeterInformationConf);
            this.panel1.Controls.Add(this.lblLCD1DisplayVar);
            this.panel1.Controls.Add(this.cmbLCD1DisplayVar);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(223, 397);
            // 
            // lblMeterDisplayDecimalPoint
            // 
            this.lblMeterDisplayDecimalPoint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMeterDisplayDecimalPoint.Location = new System.Drawing.Point(3, 365);
            this.lblMeterDisplayDecimalPoint.Name = "lblMeterDisplayDecimalPoint";
            this.lblMeterDisplayDecimalPoint.Size = new System.Drawing.Size(161, 20);
            this.lblMeterDisplayDecimalPoint.Text = "Meter display decimal point:";
            // 
            // cbxMeterDisplayDecimalPoint
            // 
            this.cbxMeterDisplayDecimalPoint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxMeterDisplayDecimalPoint.BackColor = System.Drawing.SystemColors.Window;
            this.cbxMeterDisplayDecimalPoint.DataSource = this.MeterDisplDecPointBindingSource;
            this.cbxMeterDisplayDecimalPoint.DisplayMember = "Value";
            this.cbxMeterDisplayDecimalPoint.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxMeterDisplayDecimalPoint.IsChangedColor = System.Drawing.Color.Yellow;
            this.cbxMeterDisplayDecimalPoint.IsNotValidColor = System.Drawing.Color.Red;
            this.cbxMeterDisplayDecimalPoint.Location = new System.Drawing.Point(3, 388);
            this.cbxMeterDisplayDecimalPoint.Name = "cbxMeterDisplayDecimalPoint";
            this.cbxMeterDisplayDecimalPoint.Size = new System.Drawing.Size(161, 21);
            this.cbxMeterDisplayDecimalPoint.TabIndex = 16;
            this.cbxMeterDisplayDecimalPoint.ValueMember = "Value";
            // 
            // MeterDisplDecPointBindingSource
            // 
            this.MeterDisplDecPointBindingSource.DataSource = typeof(LCDConfiguratorPlugin.PluginGui.LookUpEditValues);
            // 
            // pnlUserUnitRearrange
            // 
            this.pnlUserUnitRearrange.Controls.Add(this.lblUserUnit);
            this.pnlUserUnitRearrange.Controls.Add(this.tbxUserUnit);
            this.pnlUserUnitRearrange.Controls.Add(this.lblRearrangeAmpl);
            this.pnlUserUnitRearrange.Controls.Add(this.tbxRearrangeAmpl);
            this.pnlUserUnitRearrange.Controls.Add(this.lblReaarangeShift);
            this.pnlUserUnitRearrange.Controls.Add(this.tbxRearrangeShift);
            this.pnlUserUnitRearrange.Location = new System.Drawing.Point(3, 233);
            this.pnlUserUnitRearrange.Name = "pnlUserUnitRearrange";
            this.pnlUserUnitRearrange.Size = new System.Drawing.Size(215, 129);
            // 
            // lblUserUnit
            // 
            this.lblUserUnit.Location = new System.Drawing.Point(3, 90);
            this.lblUserUnit.Name = "lblUserUnit";
            this.lblUserUnit.Size = new System.Drawing.Size(99, 20);
            this.lblUserUnit.Text = "User unit:";
            // 
            // tbxUserUnit
            // 
            this.tbxUserUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxUserUnit.Location = new System.Drawing.Point(132, 89);
            this.tbxUserUnit.Name = "tbxUserUnit";
            this.tbxUserUnit.Size = new System.Drawing.Size(74, 21);
            this.tbxUserUnit.TabIndex = 6;
            // 
            // lblRearrangeAmpl
            // 
            this.lblRearrangeAmpl.Location = new System.Drawing.Point(3, 59);
            this.lblRearrangeAmpl.Name = "lblRearrangeAmpl";
            this.lblRearrangeAmpl.Size = new System.Drawing.Size(99, 20);
            this.lblRearrangeAmpl.Text = "Rearrange ampl:";
            // 
            // tbxRearrangeAmpl
            // 
            this.tbxRearrangeAmpl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxRearrangeAmpl.Location = new System.Drawing.Point(132, 58);
            this.tbxRearrangeAmpl.Name = "tbxRearrangeAmpl";
            this.tbxRearrangeAmpl.Size = new System.Drawing.Size(74, 21);
            this.tbxRearrangeAmpl.TabIndex = 3;
            // 
            // lblReaarangeShift
            // 
            this.lblReaarangeShift.Location = new System.Drawing.Point(3, 28);
            this.lblReaarangeShift.Name = "lblReaarangeShift";
            this.lblReaarangeShift.Size = new System.Drawing.Size(99, 20);
            this.lblReaarangeShift.Text = "Rearrange shift:";
            // 
            // tbxRearrangeShift
            // 
            this.tbxRearrangeShift.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxRearrangeShift.Location = new System.Drawing.Point(132, 27);
            this.tbxRearrangeShift.Name = "tbxRearrangeShift";
            this.tbxRearrangeShift.Size = new System.Drawing.Size(74, 21);
            this.tbxRearrangeShift.TabIndex = 0;
            // 
            // cheDisplayUnits
            // 
            this.cheDisplayUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cheDisplayUnits.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cheDisplayUnits.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cheDisplayUnits.CheckBoxColor = System.Drawing.SystemColors.ControlText;
            this.cheDisplayUnits.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cheDisplayUnits.IsChangedColor = System.Drawing.Color.Yellow;
            this.cheDisplayUnits.IsNotValidColor = System.Drawing.Color.Red;
            this.cheDisplayUnits.Location = new System.Drawing.Point(3, 206);
            this.cheDisplayUnits.Name = "cheDisplayUnits";
            this.cheDisplayUnits.Size = new System.Drawing.Size(167, 20);
            this.cheDisplayUnits.TabIndex = 11;
            this.cheDisplayUnits.Text = "Display unit";
            // 
            // cmbLocalOperation
            // 
            this.cmbLocalOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLocalOperation.BackColor = System.Drawing.SystemColors.Window;
            this.cmbLocalOperation.DataSource = this.LocalOperationBindingSource;
            this.cmbLocalOperation.DisplayMember = "Value";
            this.cmbLocalOperation.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbLocalOperation.IsChangedColor = System.Drawing.Color.Yellow;
            this.cmbLocalOperation.IsNotValidColor = System.Drawing.Color.Red;
            this.cmbLocalOperation.Location = new System.Drawing.Point(3, 32);
            this.cmbLocalOperation.Name = "cmbLocalOperation";
            this.cmbLocalOperation.Size = new System.Drawing.Size(167, 21);
            this.cmbLocalOperation.TabIndex = 0;
            this.cmbLocalOperation.ValueMember = "Value";
            // 
            // LocalOperationBindingSource
            // 
            this.LocalOperationBindingSource.DataSource = typeof(LCDConfiguratorPlugin.PluginGui.LookUpEditValues);
            // 
            // cmbMeterInformationConf
            // 
            this.cmbMeterInformationConf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMeterInformationConf.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMeterInformationConf.DataSource = this.MeterInformationConfBindingSource;
            this.cmbMeterInformationConf.DisplayMember = "Value";
            this.cmbMeterInformationConf.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbMeterInformationConf.IsChangedColor = System.Drawing.Color.Yellow;
            this.cmbMeterInformationConf.IsNotValidColor = System.Drawing.Color.Red;
            this.cmbMeterInformationConf.Location = new System.Drawing.Point(3, 80);
            this.cmbMeterInformationConf.Name = "cmbMeterInformationConf";
            this.cmbMeterInformationConf.Size = new System.Drawing.Size(167, 21);
            this.cmbMeterInformationConf.TabIndex = 3;
            this.cmbMeterInformationConf.ValueMember = "Value";
            // 
            // MeterInformationConfBindingSource
            // 
            this.MeterInformationConfBindingSource.DataSource = typeof(LCDConfiguratorPlugin.PluginGui.LookUpEditValues);
            // 
            // cmbLCD2DisplayVar
            // 
            this.cmbLCD2DisplayVar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLCD2DisplayVar.BackColor = System.Drawing.SystemColors.Window;
            this.cmbLCD2DisplayVar.DataSource = this.LCD2DisplVarBindingSource;
            this.cmbLCD2DisplayVar.DisplayMember = "Value";
            this.cmbLCD2DisplayVar.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbLCD2DisplayVar.IsChangedColor = System.Drawing.Color.Yellow;
            this.cmbLCD2DisplayVar.IsNotValidColor = System.Drawing.Color.Red;
            this.cmbLCD2DisplayVar.Location = new System.Drawing.Point(3, 178);
            this.cmbLCD2DisplayVar.Name = "cmbLCD2DisplayVar";
            this.cmbLCD2DisplayVar.Size = new System.Drawing.Size(167, 21);
            this.cmbLCD2DisplayVar.TabIndex = 9;
            this.cmbLCD2DisplayVar.ValueMember = "Value";
            // 
            // LCD2DisplVarBindingSource
            // 
            this.LCD2DisplVarBindingSource.DataSource = typeof(LCDConfiguratorPlugin.PluginGui.LookUpEditValues);
            // 
            // cmbLCD1DisplayVar
            // 
            this.cmbLCD1DisplayVar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLCD1DisplayVar.BackColor = System.Drawing.SystemColors.Window;
            this.cmbLCD1DisplayVar.DataSource = this.LCD1DisplVarBindingSource;
            this.cmbLCD1DisplayVar.DisplayMember = "Value";
            this.cmbLCD1DisplayVar.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbLCD1DisplayVar.IsChangedColor = System.Drawing.Color.Yellow;
            this.cmbLCD1DisplayVar.IsNotValidColor = System.Drawing.Color.Red;
            this.cmbLCD1DisplayVar.Location = new System.Drawing.Point(3, 128);
            this.cmbLCD1DisplayVar.Name = "cmbLCD1DisplayVar";
            this.cmbLCD1DisplayVar.Size = new System.Drawing.Size(167, 21);
            this.cmbLCD1DisplayVar.TabIndex = 6;
            this.cmbLCD1DisplayVar.ValueMember = "Value";
            // 
            // LCD1DisplVarBindingSource
            // 
            this.LCD1DisplVarBindingSource.DataSource = typeof(LCDConfiguratorPlugin.PluginGui.LookUpEditValues);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(229, 426);
            this.tabControl1.TabIndex = 13;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(229, 403);
            this.tabPage1.Text = "Parameters";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.panelDisplayMode);
            this.tabPage2.Location = new System.Drawing.Point(0, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(229, 403);
            this.tabPage2.Text = "Display";
            // 
            // panelDisplayMode
            // 
            this.panelDisplayMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDisplayMode.AutoScroll = true;
            this.panelDisplayMode.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this.panelDisplayMode.Controls.Add(this.lblContrast);
            this.panelDisplayMode.Controls.Add(this.trackBarContrast);
            this.panelDisplayMode.Controls.Add(this.lblBiasRatio);
            this.panelDisplayMode.Controls.Add(this.cbxBiasRatio);
            this.panelDisplayMode.Controls.Add(this.lblTestLCD);
            this.panelDisplayMode.Controls.Add(this.cmbTestLCD);
            this.panelDisplayMode.Controls.Add(this.lblRotation);
            this.panelDisplayMode.Controls.Add(this.cmbRotation);
            this.panelDisplayMode.Controls.Add(this.lblInversion);
            this.panelDisplayMode.Controls.Add(this.cbxInversion);
            this.panelDisplayMode.Location = new System.Drawing.Point(3, 3);
            this.panelDisplayMode.Name = "panelDisplayMode";
            this.panelDisplayMode.Size = new System.Drawing.Size(223, 397);
            // 
            // lblContrast
            // 
            this.lblContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblContrast.Location = new System.Drawing.Point(4, 208);
            this.lblContrast.Name = "lblContrast";
            this.lblContrast.Size = new System.Drawing.Size(210, 20);
            this.lblContrast.Text = "Constrast:";
            // 
            // trackBarContrast
            // 
            this.trackBarContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBarContrast.Location = new System.Drawing.Point(5, 231);
            this.trackBarContrast.Maximum = 15;
            this.trackBarContrast.Name = "trackBarContrast";
            this.trackBarContrast.Size = new System.Drawing.Size(210, 31);
            this.trackBarContrast.TabIndex = 12;
            // 
            // lblBiasRatio
            // 
            this.lblBiasRatio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBiasRatio.Location = new System.Drawing.Point(4, 142);
            this.lblBiasRatio.Name = "lblBiasRatio";
            this.lblBiasRatio.Size = new System.Drawing.Size(210, 20);
            this.lblBiasRatio.Text = "Bias ratio:";
            // 
            // cbxBiasRatio
            // 
            this.cbxBiasRatio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxBiasRatio.BackColor = System.Drawing.SystemColors.Window;
            this.cbxBiasRatio.DataSource = this.LcdBiasRatioBindingSource;
            this.cbxBiasRatio.DisplayMember = "Value";
            this.cbxBiasRatio.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxBiasRatio.IsChangedColor = System.Drawing.Color.Yellow;
            this.cbxBiasRatio.IsNotValidColor = System.Drawing.Color.Red;
            this.cbxBiasRatio.Location = new System.Drawing.Point(4, 165);
            this.cbxBiasRatio.Name = "cbxBiasRatio";
            this.cbxBiasRatio.Size = new System.Drawing.Size(210, 21);
            this.cbxBiasRatio.TabIndex = 10;
            this.cbxBiasRatio.ValueMember = "Value";
            // 
            // LcdBiasRatioBindingSource
            // 
            this.LcdBiasRatioBindingSource.DataSource = typeof(LCDConfiguratorPlugin.PluginGui.LookUpEditValues);
            // 
            // lblTestLCD
            // 
            this.lblTestLCD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTestLCD.Location = new System.Drawing.Point(4, 95);
            this.lblTestLCD.Name = "lblTestLCD";
            this.lblTestLCD.Size = new System.Drawing.Size(210, 20);
            this.lblTestLCD.Text = "Test LCD:";
            // 
            // cmbTestLCD
            // 
            this.cmbTestLCD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTestLCD.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTestLCD.DataSource = this.TestLCDBindingSource;
            this.cmbTestLCD.DisplayMember = "Value";
            this.cmbTestLCD.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTestLCD.IsChangedColor = System.Drawing.Color.Yellow;
            this.cmbTestLCD.IsNotValidColor = System.Drawing.Color.Red;
            this.cmbTestLCD.Location = new System.Drawing.Point(4, 118);
            this.cmbTestLCD.Name = "cmbTestLCD";
            this.cmbTestLCD.Size = new System.Drawing.Size(210, 21);
            this.cmbTestLCD.TabIndex = 7;
            this.cmbTestLCD.ValueMember = "Value";
            // 
            // TestLCDBindingSource
            // 
            this.TestLCDBindingSource.DataSource = typeof(LCDConfiguratorPlugin.PluginGui.LookUpEditValues);
            // 
            // lblRotation
            // 
            this.lblRotation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRotation.Location = new System.Drawing.Point(4, 48);
            this.lblRotation.Name = "lblRotation";
            this.lblRotation.Size = new System.Drawing.Size(210, 20);
            this.lblRotation.Text = "Rotation:";
            // 
            // cmbRotation
            // 
            this.cmbRotation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRotation.BackColor = System.Drawing.SystemColors.Window;
            this.cmbRotation.DataSource = this.RotationBindingSource;
            this.cmbRotation.DisplayMember = "Value";
            this.cmbRotation.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbRotation.IsChangedColor = System.Drawing.Color.Yellow;
            this.cmbRotation.IsNotValidColor = System.Drawing.Color.Red;
            this.cmbRotation.Location = new System.Drawing.Point(4, 71);
            this.cmbRotation.Name = "cmbRotation";
            this.cmbRotation.Size = new System.Drawing.Size(210, 21);
            this.cmbRotation.TabIndex = 4;
            this.cmbRotation.ValueMember = "Value";
            // 
            // RotationBindingSource
            // 
            this.RotationBindingSource.DataSource = typeof(LCDConfiguratorPlugin.PluginGui.LookUpEditValues);
            // 
            // lblInversion
            // 
            this.lblInversion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInversion.Location = new System.Drawing.Point(4, 1);
            this.lblInversion.Name = "lblInversion";
            this.lblInversion.Size = new System.Drawing.Size(210, 20);
            this.lblInversion.Text = "Inversion:";
            // 
            // cbxInversion
            // 
            this.cbxInversion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxInversion.BackColor = System.Drawing.SystemColors.Window;
            this.cbxInversion.DataSource = this.InversionBindingSource;
            this.cbxInversion.DisplayMember = "Value";
            this.cbxInversion.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxInversion.IsChangedColor = System.Drawing.Color.Yellow;
            this.cbxInversion.IsNotValidColor = System.Drawing.Color.Red;
            this.cbxInversion.Location = new System.Drawing.Point(4, 24);
            this.cbxInversion.Name = "cbxInversion";
            this.cbxInversion.Size = new System.Drawing.Size(210, 21);
            this.cbxInversion.TabIndex = 1;
            this.cbxInversion.ValueMember = "Value";
            // 
            // InversionBindingSource
            // 
            this.InversionBindingSource.DataSource = typeof(LCDConfiguratorPlugin.PluginGui.LookUpEditValues);
            // 
            // PluginGui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabControl1);
            this.Name = "PluginGui";
            this.Size = new System.Drawing.Size(229, 429);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MeterDisplDecPointBindingSource)).EndInit();
            this.pnlUserUnitRearrange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LocalOperationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeterInformationConfBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCD2DisplVarBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCD1DisplVarBindingSource)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panelDisplayMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LcdBiasRatioBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TestLCDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RotationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InversionBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #region public definitions

        public class LookUpEditValues
        {
            #region public properties

            public string Value { get; set; }

            #endregion

            #region public constructors

            public LookUpEditValues(string val)
            {
                this.Value = val;
            }

            #endregion
        }

        #endregion
    }
}
