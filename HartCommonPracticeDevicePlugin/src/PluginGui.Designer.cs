namespace HartCommonPracticeDevicePlugin
{
    partial class PluginGUI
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
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblTransferFunc = new System.Windows.Forms.Label();
            this.lblLowerSensorLimit = new System.Windows.Forms.Label();
            this.lblUpperSensorLimit = new System.Windows.Forms.Label();
            this.lblMinimumSpan = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtboxUpperSensorLimit = new CommonControls.TextBox();
            this.lblDampingValueUnit = new System.Windows.Forms.Label();
            this.lblUpperRangeValueUnit = new System.Windows.Forms.Label();
            this.lblLowerRangeValueUnit = new System.Windows.Forms.Label();
            this.lblMinimumSpanUnit = new System.Windows.Forms.Label();
            this.lblUpperSensorLimitUnit = new System.Windows.Forms.Label();
            this.lblLowerSensorLimitUnit = new System.Windows.Forms.Label();
            this.txtboxDampingValue = new CommonControls.TextBox();
            this.lblDampingValue = new System.Windows.Forms.Label();
            this.txtboxUpperRangeValue = new CommonControls.TextBox();
            this.lblUpperRangeValue = new System.Windows.Forms.Label();
            this.txtboxLowerRangeValue = new CommonControls.TextBox();
            this.lblLowerRangeValue = new System.Windows.Forms.Label();
            this.cmboxUnit = new CommonControls.ComboBox2();
            this.unitStructBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtboxMinimumSpan = new CommonControls.TextBox();
            this.cmbboxTransferFunc = new CommonControls.ComboBox2();
            this.transferFuncionStructBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txboxLowerSensorLimit = new CommonControls.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unitStructBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferFuncionStructBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUnit
            // 
            this.lblUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnit.Location = new System.Drawing.Point(12, 18);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(210, 20);
            this.lblUnit.Text = "lblUnit";
            // 
            // lblTransferFunc
            // 
            this.lblTransferFunc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTransferFunc.Location = new System.Drawing.Point(12, 74);
            this.lblTransferFunc.Name = "lblTransferFunc";
            this.lblTransferFunc.Size = new System.Drawing.Size(210, 20);
            this.lblTransferFunc.Text = "lblTransferFunc";
            // 
            // lblLowerSensorLimit
            // 
            this.lblLowerSensorLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLowerSensorLimit.Location = new System.Drawing.Point(12, 130);
            this.lblLowerSensorLimit.Name = "lblLowerSensorLimit";
            this.lblLowerSensorLimit.Size = new System.Drawing.Size(210, 20);
            this.lblLowerSensorLimit.Text = "lblLowerSensorLimit";
            // 
            // lblUpperSensorLimit
            // 
            this.lblUpperSensorLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUpperSensorLimit.Location = new System.Drawing.Point(12, 185);
            this.lblUpperSensorLimit.Name = "lblUpperSensorLimit";
            this.lblUpperSensorLimit.Size = new System.Drawing.Size(210, 20);
            this.lblUpperSensorLimit.Text = "lblUpperSensorLimit";
            // 
            // lblMinimumSpan
            // 
            this.lblMinimumSpan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMinimumSpan.Location = new System.Drawing.Point(12, 240);
            this.lblMinimumSpan.Name = "lblMinimumSpan";
            this.lblMinimumSpan.Size = new System.Drawing.Size(210, 20);
            this.lblMinimumSpan.Text = "lblMinimumSpan";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.AutoScrollMargin = new System.Drawing.Size(0, 20);
            this.panel1.Controls.Add(this.txboxLowerSensorLimit);
            this.panel1.Controls.Add(this.txtboxDampingValue);
            this.panel1.Controls.Add(this.txtboxUpperRangeValue);
            this.panel1.Controls.Add(this.txtboxLowerRangeValue);
            this.panel1.Controls.Add(this.txtboxMinimumSpan);
            this.panel1.Controls.Add(this.txtboxUpperSensorLimit);
            this.panel1.Controls.Add(this.lblDampingValueUnit);
            this.panel1.Controls.Add(this.lblUpperRangeValueUnit);
            this.panel1.Controls.Add(this.lblLowerRangeValueUnit);
            this.panel1.Controls.Add(this.lblMinimumSpanUnit);
            this.panel1.Controls.Add(this.lblUpperSensorLimitUnit);
            this.panel1.Controls.Add(this.lblLowerSensorLimitUnit);
            this.panel1.Controls.Add(this.lblDampingValue);
            this.panel1.Controls.Add(this.lblUpperRangeValue);
            this.panel1.Controls.Add(this.lblLowerRangeValue);
            this.panel1.Controls.Add(this.cmboxUnit);
            this.panel1.Controls.Add(this.lblUnit);
            this.panel1.Controls.Add(this.lblMinimumSpan);
            this.panel1.Controls.Add(this.lblTransferFunc);
            this.panel1.Controls.Add(this.cmbboxTransferFunc);
            this.panel1.Controls.Add(this.lblUpperSensorLimit);
            this.panel1.Controls.Add(this.lblLowerSensorLimit);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(234, 510);
            // 
            // txtboxUpperSensorLimit
            // 
            this.txtboxUpperSensorLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtboxUpperSensorLimit.IsChangedColor = System.Drawing.Color.Yellow;
            this.txtboxUpperSensorLimit.IsNotValidColor = System.Drawing.Color.Red;
            this.txtboxUpperSensorLimit.Location = new System.Drawing.Point(12, 212);
            this.txtboxUpperSensorLimit.Name = "txtboxUpperSensorLimit";
            this.txtboxUpperSensorLimit.ReadOnly = true;
            this.txtboxUpperSensorLimit.Size = new System.Drawing.Size(129, 21);
            this.txtboxUpperSensorLimit.TabIndex = 11;
            // 
            // lblDampingValueUnit
            // 
            this.lblDampingValueUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDampingValueUnit.Location = new System.Drawing.Point(140, 433);
            this.lblDampingValueUnit.Name = "lblDampingValueUnit";
            this.lblDampingValueUnit.Size = new System.Drawing.Size(91, 20);
            this.lblDampingValueUnit.Text = "s";
            // 
            // lblUpperRangeValueUnit
            // 
            this.lblUpperRangeValueUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUpperRangeValueUnit.Location = new System.Drawing.Point(140, 378);
            this.lblUpperRangeValueUnit.Name = "lblUpperRangeValueUnit";
            this.lblUpperRangeValueUnit.Size = new System.Drawing.Size(91, 20);
            this.lblUpperRangeValueUnit.Text = "?";
            // 
            // lblLowerRangeValueUnit
            // 
            this.lblLowerRangeValueUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLowerRangeValueUnit.Location = new System.Drawing.Point(140, 323);
            this.lblLowerRangeValueUnit.Name = "lblLowerRangeValueUnit";
            this.lblLowerRangeValueUnit.Size = new System.Drawing.Size(91, 20);
            this.lblLowerRangeValueUnit.Text = "?";
            // 
            // lblMinimumSpanUnit
            // 
            this.lblMinimumSpanUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMinimumSpanUnit.Location = new System.Drawing.Point(140, 268);
            this.lblMinimumSpanUnit.Name = "lblMinimumSpanUnit";
            this.lblMinimumSpanUnit.Size = new System.Drawing.Size(91, 20);
            this.lblMinimumSpanUnit.Text = "?";
            // 
            // lblUpperSensorLimitUnit
            // 
            this.lblUpperSensorLimitUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUpperSensorLimitUnit.Location = new System.Drawing.Point(140, 213);
            this.lblUpperSensorLimitUnit.Name = "lblUpperSensorLimitUnit";
            this.lblUpperSensorLimitUnit.Size = new System.Drawing.Size(91, 20);
            this.lblUpperSensorLimitUnit.Text = "?";
            // 
            // lblLowerSensorLimitUnit
            // 
            this.lblLowerSensorLimitUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLowerSensorLimitUnit.Location = new System.Drawing.Point(140, 157);
            this.lblLowerSensorLimitUnit.Name = "lblLowerSensorLimitUnit";
            this.lblLowerSensorLimitUnit.Size = new System.Drawing.Size(91, 20);
            this.lblLowerSensorLimitUnit.Text = "?";
            // 
            // txtboxDampingValue
            // 
            this.txtboxDampingValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtboxDampingValue.IsChangedColor = System.Drawing.Color.Yellow;
            this.txtboxDampingValue.IsNotValidColor = System.Drawing.Color.Red;
            this.txtboxDampingValue.Location = new System.Drawing.Point(12, 432);
            this.txtboxDampingValue.Name = "txtboxDampingValue";
            this.txtboxDampingValue.Size = new System.Drawing.Size(129, 21);
            this.txtboxDampingValue.TabIndex = 23;
            // 
            // lblDampingValue
            // 
            this.lblDampingValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDampingValue.Location = new System.Drawing.Point(12, 405);
            this.lblDampingValue.Name = "lblDampingValue";
            this.lblDampingValue.Size = new System.Drawing.Size(210, 20);
            this.lblDampingValue.Text = "lblDampingValue";
            // 
            // txtboxUpperRangeValue
            // 
            this.txtboxUpperRangeValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtboxUpperRangeValue.IsChangedColor = System.Drawing.Color.Yellow;
            this.txtboxUpperRangeValue.IsNotValidColor = System.Drawing.Color.Red;
            this.txtboxUpperRangeValue.Location = new System.Drawing.Point(12, 377);
            this.txtboxUpperRangeValue.Name = "txtboxUpperRangeValue";
            this.txtboxUpperRangeValue.Size = new System.Drawing.Size(129, 21);
            this.txtboxUpperRangeValue.TabIndex = 20;
            // 
            // lblUpperRangeValue
            // 
            this.lblUpperRangeValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUpperRangeValue.Location = new System.Drawing.Point(12, 350);
            this.lblUpperRangeValue.Name = "lblUpperRangeValue";
            this.lblUpperRangeValue.Size = new System.Drawing.Size(210, 20);
            this.lblUpperRangeValue.Text = "lblUpperRangeValue";
            // 
            // txtboxLowerRangeValue
            // 
            this.txtboxLowerRangeValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtboxLowerRangeValue.IsChangedColor = System.Drawing.Color.Yellow;
            this.txtboxLowerRangeValue.IsNotValidColor = System.Drawing.Color.Red;
            this.txtboxLowerRangeValue.Location = new System.Drawing.Point(12, 322);
            this.txtboxLowerRangeValue.Name = "txtboxLowerRangeValue";
            this.txtboxLowerRangeValue.Size = new System.Drawing.Size(129, 21);
            this.txtboxLowerRangeValue.TabIndex = 17;
            // 
            // lblLowerRangeValue
            // 
            this.lblLowerRangeValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLowerRangeValue.Location = new System.Drawing.Point(12, 295);
            this.lblLowerRangeValue.Name = "lblLowerRangeValue";
            this.lblLowerRangeValue.Size = new System.Drawing.Size(210, 20);
            this.lblLowerRangeValue.Text = "lblLowerRangeValue";
            // 
            // cmboxUnit
            // 
            this.cmboxUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmboxUnit.BackColor = System.Drawing.SystemColors.Window;
            this.cmboxUnit.DataSource = this.unitStructBindingSource;
            this.cmboxUnit.DisplayMember = "Description";
            this.cmboxUnit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmboxUnit.IsChangedColor = System.Drawing.Color.Yellow;
            this.cmboxUnit.IsNotValidColor = System.Drawing.Color.Red;
            this.cmboxUnit.Location = new System.Drawing.Point(12, 45);
            this.cmboxUnit.Name = "cmboxUnit";
            this.cmboxUnit.Size = new System.Drawing.Size(210, 22);
            this.cmboxUnit.TabIndex = 1;
            this.cmboxUnit.ValueMember = "Code";
            // 
            // unitStructBindingSource
            // 
            this.unitStructBindingSource.DataSource = typeof(UnitStruct);
            // 
            // txtboxMinimumSpan
            // 
            this.txtboxMinimumSpan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtboxMinimumSpan.IsChangedColor = System.Drawing.Color.Yellow;
            this.txtboxMinimumSpan.IsNotValidColor = System.Drawing.Color.Red;
            this.txtboxMinimumSpan.Location = new System.Drawing.Point(12, 267);
            this.txtboxMinimumSpan.Name = "txtboxMinimumSpan";
            this.txtboxMinimumSpan.ReadOnly = true;
            this.txtboxMinimumSpan.Size = new System.Drawing.Size(129, 21);
            this.txtboxMinimumSpan.TabIndex = 14;
            // 
            // cmbboxTransferFunc
            // 
            this.cmbboxTransferFunc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbboxTransferFunc.BackColor = System.Drawing.SystemColors.Window;
            this.cmbboxTransferFunc.DataSource = this.transferFuncionStructBindingSource;
            this.cmbboxTransferFunc.DisplayMember = "EnumDescription";
            this.cmbboxTransferFunc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbboxTransferFunc.IsChangedColor = System.Drawing.Color.Yellow;
            this.cmbboxTransferFunc.IsNotValidColor = System.Drawing.Color.Red;
            this.cmbboxTransferFunc.Location = new System.Drawing.Point(12, 101);
            this.cmbboxTransferFunc.Name = "cmbboxTransferFunc";
            this.cmbboxTransferFunc.Size = new System.Drawing.Size(210, 22);
            this.cmbboxTransferFunc.TabIndex = 4;
            this.cmbboxTransferFunc.ValueMember = "Code";
            // 
            // transferFuncionStructBindingSource
            // 
            this.transferFuncionStructBindingSource.DataSource = typeof(TransferFuncionStruct);
            // 
            // txboxLowerSensorLimit
            // 
            this.txboxLowerSensorLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txboxLowerSensorLimit.IsChangedColor = System.Drawing.Color.Yellow;
            this.txboxLowerSensorLimit.IsNotValidColor = System.Drawing.Color.Red;
            this.txboxLowerSensorLimit.Location = new System.Drawing.Point(12, 157);
            this.txboxLowerSensorLimit.Name = "txboxLowerSensorLimit";
            this.txboxLowerSensorLimit.ReadOnly = true;
            this.txboxLowerSensorLimit.Size = new System.Drawing.Size(129, 21);
            this.txboxLowerSensorLimit.TabIndex = 9;
            // 
            // PluginGUI
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.panel1);
            this.Name = "PluginGUI";
            this.Size = new System.Drawing.Size(240, 516);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.unitStructBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferFuncionStructBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label lblUnit;
        private CommonControls.ComboBox2 cmboxUnit;
        private System.Windows.Forms.Label lblTransferFunc;
        private CommonControls.ComboBox2 cmbboxTransferFunc;
        private System.Windows.Forms.Label lblLowerSensorLimit;
        private CommonControls.TextBox txboxLowerSensorLimit;
        private CommonControls.TextBox txtboxUpperSensorLimit;
        private System.Windows.Forms.Label lblUpperSensorLimit;
        private CommonControls.TextBox txtboxMinimumSpan;
        private System.Windows.Forms.Label lblMinimumSpan;
        private System.Windows.Forms.Panel panel1;
        private CommonControls.TextBox txtboxUpperRangeValue;
        private System.Windows.Forms.Label lblUpperRangeValue;
        private CommonControls.TextBox txtboxLowerRangeValue;
        private System.Windows.Forms.Label lblLowerRangeValue;
        private CommonControls.TextBox txtboxDampingValue;
        private System.Windows.Forms.Label lblDampingValue;
        private System.Windows.Forms.Label lblMinimumSpanUnit;
        private System.Windows.Forms.Label lblUpperSensorLimitUnit;
        private System.Windows.Forms.Label lblLowerSensorLimitUnit;
        private System.Windows.Forms.Label lblDampingValueUnit;
        private System.Windows.Forms.Label lblUpperRangeValueUnit;
        private System.Windows.Forms.Label lblLowerRangeValueUnit;
        private System.Windows.Forms.BindingSource unitStructBindingSource;
        private System.Windows.Forms.BindingSource transferFuncionStructBindingSource;
        

    }
}
