namespace HartUniversalDevicePlugin
{
    partial class PluginGUI
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelPollingAddress;
        private CommonControls.TextBox textBoxPollingAddress;
        private System.Windows.Forms.Label labelFinalAssemblyNumber;
        private CommonControls.TextBox textBoxFinalAssemblyNumber;
        private System.Windows.Forms.Label labelNumberOfPreambles;
        private CommonControls.TextBox textBoxNumberOfPreambles;
        private System.Windows.Forms.Label labelSensorSerialNumber;
        private CommonControls.TextBox textBoxSensorSerialNumber;
        private System.Windows.Forms.Label labelDeviceId;
        private System.Windows.Forms.TextBox textBoxDeviceId;
        private System.Windows.Forms.Label labelManufacturerIdCode;
        private System.Windows.Forms.TextBox textBoxManufacturerIdCode;
        private System.Windows.Forms.Label labelManufacturerDeviceTypeCode;
        private System.Windows.Forms.TextBox textBoxManufacturerDeviceTypeCode;
        private System.Windows.Forms.Label labelUniversalCommandRevision;
        private System.Windows.Forms.TextBox textBoxUniversalCommandRevision;
        private System.Windows.Forms.Label labelTransmitterSpecCmdRev;
        private System.Windows.Forms.TextBox textBoxTransmitterSpecCmdRev;
        private System.Windows.Forms.Label labelSoftwareRevision;
        private System.Windows.Forms.TextBox textBoxSoftwareRevision;
        private System.Windows.Forms.Label labelHardwareRevision;
        private System.Windows.Forms.TextBox textBoxHardwareRevision;
        private System.Windows.Forms.Label labelDeviceFunctionFlags;
        private System.Windows.Forms.TextBox textBoxDeviceFunctionFlags;
        private System.Windows.Forms.Label labelPrivateLabelDistributorCode;
        private System.Windows.Forms.TextBox textBoxPrivateLabelDistributorCode;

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
            this.labelPollingAddress = new System.Windows.Forms.Label();
            this.textBoxPollingAddress = new CommonControls.TextBox();
            this.labelFinalAssemblyNumber = new System.Windows.Forms.Label();
            this.textBoxFinalAssemblyNumber = new CommonControls.TextBox();
            this.labelNumberOfPreambles = new System.Windows.Forms.Label();
            this.textBoxNumberOfPreambles = new CommonControls.TextBox();
            this.labelSensorSerialNumber = new System.Windows.Forms.Label();
            this.textBoxSensorSerialNumber = new CommonControls.TextBox();
            this.labelDeviceId = new System.Windows.Forms.Label();
            this.textBoxDeviceId = new System.Windows.Forms.TextBox();
            this.labelManufacturerIdCode = new System.Windows.Forms.Label();
            this.textBoxManufacturerIdCode = new System.Windows.Forms.TextBox();
            this.labelManufacturerDeviceTypeCode = new System.Windows.Forms.Label();
            this.textBoxManufacturerDeviceTypeCode = new System.Windows.Forms.TextBox();
            this.labelUniversalCommandRevision = new System.Windows.Forms.Label();
            this.textBoxUniversalCommandRevision = new System.Windows.Forms.TextBox();
            this.labelTransmitterSpecCmdRev = new System.Windows.Forms.Label();
            this.textBoxTransmitterSpecCmdRev = new System.Windows.Forms.TextBox();
            this.labelSoftwareRevision = new System.Windows.Forms.Label();
            this.textBoxSoftwareRevision = new System.Windows.Forms.TextBox();
            this.labelHardwareRevision = new System.Windows.Forms.Label();
            this.textBoxHardwareRevision = new System.Windows.Forms.TextBox();
            this.labelDeviceFunctionFlags = new System.Windows.Forms.Label();
            this.textBoxDeviceFunctionFlags = new System.Windows.Forms.TextBox();
            this.labelPrivateLabelDistributorCode = new System.Windows.Forms.Label();
            this.textBoxPrivateLabelDistributorCode = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelPollingAddress
            // 
            this.labelPollingAddress.Location = new System.Drawing.Point(3, 19);
            this.labelPollingAddress.Name = "labelPollingAddress";
            this.labelPollingAddress.Size = new System.Drawing.Size(120, 20);
            this.labelPollingAddress.Text = "Polling address";
            // 
            // textBoxPollingAddress
            // 
            this.textBoxPollingAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPollingAddress.IsChangedColor = System.Drawing.Color.Yellow;
            this.textBoxPollingAddress.IsNotValidColor = System.Drawing.Color.Red;
            this.textBoxPollingAddress.Location = new System.Drawing.Point(126, 16);
            this.textBoxPollingAddress.Name = "textBoxPollingAddress";
            this.textBoxPollingAddress.Size = new System.Drawing.Size(120, 21);
            this.textBoxPollingAddress.TabIndex = 0;
            // 
            // labelFinalAssemblyNumber
            // 
            this.labelFinalAssemblyNumber.Location = new System.Drawing.Point(3, 46);
            this.labelFinalAssemblyNumber.Name = "labelFinalAssemblyNumber";
            this.labelFinalAssemblyNumber.Size = new System.Drawing.Size(120, 20);
            this.labelFinalAssemblyNumber.Text = "Final assembly no.";
            // 
            // textBoxFinalAssemblyNumber
            // 
            this.textBoxFinalAssemblyNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFinalAssemblyNumber.IsChangedColor = System.Drawing.Color.Yellow;
            this.textBoxFinalAssemblyNumber.IsNotValidColor = System.Drawing.Color.Red;
            this.textBoxFinalAssemblyNumber.Location = new System.Drawing.Point(126, 43);
            this.textBoxFinalAssemblyNumber.Name = "textBoxFinalAssemblyNumber";
            this.textBoxFinalAssemblyNumber.Size = new System.Drawing.Size(120, 21);
            this.textBoxFinalAssemblyNumber.TabIndex = 1;
            // 
            // labelNumberOfPreambles
            // 
            this.labelNumberOfPreambles.Location = new System.Drawing.Point(3, 73);
            this.labelNumberOfPreambles.Name = "labelNumberOfPreambles";
            this.labelNumberOfPreambles.Size = new System.Drawing.Size(120, 20);
            this.labelNumberOfPreambles.Text = "Preambles";
            // 
            // textBoxNumberOfPreambles
            // 
            this.textBoxNumberOfPreambles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNumberOfPreambles.IsChangedColor = System.Drawing.Color.Yellow;
            this.textBoxNumberOfPreambles.IsNotValidColor = System.Drawing.Color.Red;
            this.textBoxNumberOfPreambles.Location = new System.Drawing.Point(126, 70);
            this.textBoxNumberOfPreambles.Name = "textBoxNumberOfPreambles";
            this.textBoxNumberOfPreambles.Size = new System.Drawing.Size(120, 21);
            this.textBoxNumberOfPreambles.TabIndex = 2;
            // 
            // labelSensorSerialNumber
            // 
            this.labelSensorSerialNumber.Location = new System.Drawing.Point(3, 100);
            this.labelSensorSerialNumber.Name = "labelSensorSerialNumber";
            this.labelSensorSerialNumber.Size = new System.Drawing.Size(120, 20);
            this.labelSensorSerialNumber.Text = "Sensor serial no.";
            // 
            // textBoxSensorSerialNumber
            // 
            this.textBoxSensorSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSensorSerialNumber.IsChangedColor = System.Drawing.Color.Yellow;
            this.textBoxSensorSerialNumber.IsNotValidColor = System.Drawing.Color.Red;
            this.textBoxSensorSerialNumber.Location = new System.Drawing.Point(126, 97);
            this.textBoxSensorSerialNumber.Name = "textBoxSensorSerialNumber";
            this.textBoxSensorSerialNumber.Size = new System.Drawing.Size(120, 21);
            this.textBoxSensorSerialNumber.TabIndex = 3;
            // 
            // labelDeviceId
            // 
            this.labelDeviceId.Location = new System.Drawing.Point(3, 127);
            this.labelDeviceId.Name = "labelDeviceId";
            this.labelDeviceId.Size = new System.Drawing.Size(120, 20);
            this.labelDeviceId.Text = "Device ID";
            // 
            // textBoxDeviceId
            // 
            this.textBoxDeviceId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDeviceId.ReadOnly = true;
            this.textBoxDeviceId.Location = new System.Drawing.Point(126, 124);
            this.textBoxDeviceId.Name = "textBoxDeviceId";
            this.textBoxDeviceId.Size = new System.Drawing.Size(120, 21);
            this.textBoxDeviceId.TabIndex = 4;
            // 
            // labelManufacturerIdCode
            // 
            this.labelManufacturerIdCode.Location = new System.Drawing.Point(3, 154);
            this.labelManufacturerIdCode.Name = "labelManufacturerIdCode";
            this.labelManufacturerIdCode.Size = new System.Drawing.Size(120, 20);
            this.labelManufacturerIdCode.Text = "Manufacturer";
            // 
            // textBoxManufacturerIdCode
            // 
            this.textBoxManufacturerIdCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxManufacturerIdCode.ReadOnly = true;
            this.textBoxManufacturerIdCode.Location = new System.Drawing.Point(126, 151);
            this.textBoxManufacturerIdCode.Name = "textBoxManufacturerIdCode";
            this.textBoxManufacturerIdCode.Size = new System.Drawing.Size(120, 21);
            this.textBoxManufacturerIdCode.TabIndex = 5;
            // 
            // labelManufacturerDeviceTypeCode
            // 
            this.labelManufacturerDeviceTypeCode.Location = new System.Drawing.Point(3, 181);
            this.labelManufacturerDeviceTypeCode.Name = "labelManufacturerDeviceTypeCode";
            this.labelManufacturerDeviceTypeCode.Size = new System.Drawing.Size(120, 20);
            this.labelManufacturerDeviceTypeCode.Text = "Device type";
            // 
            // textBoxManufacturerDeviceTypeCode
            // 
            this.textBoxManufacturerDeviceTypeCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxManufacturerDeviceTypeCode.ReadOnly = true;
            this.textBoxManufacturerDeviceTypeCode.Location = new System.Drawing.Point(126, 178);
            this.textBoxManufacturerDeviceTypeCode.Name = "textBoxManufacturerDeviceTypeCode";
            this.textBoxManufacturerDeviceTypeCode.Size = new System.Drawing.Size(120, 21);
            this.textBoxManufacturerDeviceTypeCode.TabIndex = 6;
            // 
            // labelUniversalCommandRevision
            // 
            this.labelUniversalCommandRevision.Location = new System.Drawing.Point(3, 208);
            this.labelUniversalCommandRevision.Name = "labelUniversalCommandRevision";
            this.labelUniversalCommandRevision.Size = new System.Drawing.Size(120, 20);
            this.labelUniversalCommandRevision.Text = "Universal rev.";
            // 
            // textBoxUniversalCommandRevision
            // 
            this.textBoxUniversalCommandRevision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUniversalCommandRevision.ReadOnly = true;
            this.textBoxUniversalCommandRevision.Location = new System.Drawing.Point(126, 205);
            this.textBoxUniversalCommandRevision.Name = "textBoxUniversalCommandRevision";
            this.textBoxUniversalCommandRevision.Size = new System.Drawing.Size(120, 21);
            this.textBoxUniversalCommandRevision.TabIndex = 7;
            // 
            // labelTransmitterSpecCmdRev
            // 
            this.labelTransmitterSpecCmdRev.Location = new System.Drawing.Point(3, 235);
            this.labelTransmitterSpecCmdRev.Name = "labelTransmitterSpecCmdRev";
            this.labelTransmitterSpecCmdRev.Size = new System.Drawing.Size(120, 20);
            this.labelTransmitterSpecCmdRev.Text = "Transmitter rev.";
            // 
            // textBoxTransmitterSpecCmdRev
            // 
            this.textBoxTransmitterSpecCmdRev.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTransmitterSpecCmdRev.ReadOnly = true;
            this.textBoxTransmitterSpecCmdRev.Location = new System.Drawing.Point(126, 232);
            this.textBoxTransmitterSpecCmdRev.Name = "textBoxTransmitterSpecCmdRev";
            this.textBoxTransmitterSpecCmdRev.Size = new System.Drawing.Size(120, 21);
            this.textBoxTransmitterSpecCmdRev.TabIndex = 8;
            // 
            // labelSoftwareRevision
            // 
            this.labelSoftwareRevision.Location = new System.Drawing.Point(3, 262);
            this.labelSoftwareRevision.Name = "labelSoftwareRevision";
            this.labelSoftwareRevision.Size = new System.Drawing.Size(120, 20);
            this.labelSoftwareRevision.Text = "Software rev.";
            // 
            // textBoxSoftwareRevision
            // 
            this.textBoxSoftwareRevision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSoftwareRevision.ReadOnly = true;
            this.textBoxSoftwareRevision.Location = new System.Drawing.Point(126, 259);
            this.textBoxSoftwareRevision.Name = "textBoxSoftwareRevision";
            this.textBoxSoftwareRevision.Size = new System.Drawing.Size(120, 21);
            this.textBoxSoftwareRevision.TabIndex = 9;
            // 
            // labelHardwareRevision
            // 
            this.labelHardwareRevision.Location = new System.Drawing.Point(3, 289);
            this.labelHardwareRevision.Name = "labelHardwareRevision";
            this.labelHardwareRevision.Size = new System.Drawing.Size(120, 20);
            this.labelHardwareRevision.Text = "Hardware rev.";
            // 
            // textBoxHardwareRevision
            // 
            this.textBoxHardwareRevision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxHardwareRevision.ReadOnly = true;
            this.textBoxHardwareRevision.Location = new System.Drawing.Point(126, 286);
            this.textBoxHardwareRevision.Name = "textBoxHardwareRevision";
            this.textBoxHardwareRevision.Size = new System.Drawing.Size(120, 21);
            this.textBoxHardwareRevision.TabIndex = 10;
            // 
            // labelDeviceFunctionFlags
            // 
            this.labelDeviceFunctionFlags.Location = new System.Drawing.Point(3, 316);
            this.labelDeviceFunctionFlags.Name = "labelDeviceFunctionFlags";
            this.labelDeviceFunctionFlags.Size = new System.Drawing.Size(120, 20);
            this.labelDeviceFunctionFlags.Text = "Function flags";
            // 
            // textBoxDeviceFunctionFlags
            // 
            this.textBoxDeviceFunctionFlags.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDeviceFunctionFlags.ReadOnly = true;
            this.textBoxDeviceFunctionFlags.Location = new System.Drawing.Point(126, 313);
            this.textBoxDeviceFunctionFlags.Name = "textBoxDeviceFunctionFlags";
            this.textBoxDeviceFunctionFlags.Size = new System.Drawing.Size(120, 21);
            this.textBoxDeviceFunctionFlags.TabIndex = 11;
            // 
            // labelPrivateLabelDistributorCode
            // 
            this.labelPrivateLabelDistributorCode.Location = new System.Drawing.Point(3, 343);
            this.labelPrivateLabelDistributorCode.Name = "labelPrivateLabelDistributorCode";
            this.labelPrivateLabelDistributorCode.Size = new System.Drawing.Size(120, 20);
            this.labelPrivateLabelDistributorCode.Text = "Distributor code";
            // 
            // textBoxPrivateLabelDistributorCode
            // 
            this.textBoxPrivateLabelDistributorCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPrivateLabelDistributorCode.ReadOnly = true;
            this.textBoxPrivateLabelDistributorCode.Location = new System.Drawing.Point(126, 340);
            this.textBoxPrivateLabelDistributorCode.Name = "textBoxPrivateLabelDistributorCode";
            this.textBoxPrivateLabelDistributorCode.Size = new System.Drawing.Size(120, 21);
            this.textBoxPrivateLabelDistributorCode.TabIndex = 12;
            // 
            // PluginGUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.textBoxPollingAddress);
            this.Controls.Add(this.labelPollingAddress);
            this.Controls.Add(this.textBoxFinalAssemblyNumber);
            this.Controls.Add(this.labelFinalAssemblyNumber);
            this.Controls.Add(this.textBoxNumberOfPreambles);
            this.Controls.Add(this.labelNumberOfPreambles);
            this.Controls.Add(this.textBoxSensorSerialNumber);
            this.Controls.Add(this.labelSensorSerialNumber);
            this.Controls.Add(this.textBoxDeviceId);
            this.Controls.Add(this.labelDeviceId);
            this.Controls.Add(this.textBoxManufacturerIdCode);
            this.Controls.Add(this.labelManufacturerIdCode);
            this.Controls.Add(this.textBoxManufacturerDeviceTypeCode);
            this.Controls.Add(this.labelManufacturerDeviceTypeCode);
            this.Controls.Add(this.textBoxUniversalCommandRevision);
            this.Controls.Add(this.labelUniversalCommandRevision);
            this.Controls.Add(this.textBoxTransmitterSpecCmdRev);
            this.Controls.Add(this.labelTransmitterSpecCmdRev);
            this.Controls.Add(this.textBoxSoftwareRevision);
            this.Controls.Add(this.labelSoftwareRevision);
            this.Controls.Add(this.textBoxHardwareRevision);
            this.Controls.Add(this.labelHardwareRevision);
            this.Controls.Add(this.textBoxDeviceFunctionFlags);
            this.Controls.Add(this.labelDeviceFunctionFlags);
            this.Controls.Add(this.textBoxPrivateLabelDistributorCode);
            this.Controls.Add(this.labelPrivateLabelDistributorCode);
            this.Name = "PluginGUI";
            this.Size = new System.Drawing.Size(250, 377);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
