namespace QuabeVik
{
  partial class PluginConfigControl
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
      this.btnOK = new System.Windows.Forms.Button();
      this.bluetoothDeviceInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.cmbBTDevices = new System.Windows.Forms.ComboBox();
      this.lblName = new System.Windows.Forms.Label();
      this.btnRead = new System.Windows.Forms.Button();
      this.lblDeviceName = new System.Windows.Forms.Label();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.lblBluetoothId = new System.Windows.Forms.Label();
      this.lblDeviceBluetoothId = new System.Windows.Forms.Label();
      this.lblDate = new System.Windows.Forms.Label();
      this.lblDeviceDate = new System.Windows.Forms.Label();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.lblDeviceBatteryLvl = new System.Windows.Forms.ProgressBar();
      this.label1 = new System.Windows.Forms.Label();
      this.lblBatteryU = new System.Windows.Forms.Label();
      this.lblDeviceBatteryU = new System.Windows.Forms.Label();
      this.lblBatteryTemp = new System.Windows.Forms.Label();
      this.lblDeviceBatteryTemp = new System.Windows.Forms.Label();
      this.tabPage3 = new System.Windows.Forms.TabPage();
      this.usbCompliantCheckBox = new System.Windows.Forms.CheckBox();
      this.btnResetToDefaults = new System.Windows.Forms.Button();
      this.btnPowerOff = new System.Windows.Forms.Button();
      this.btnSetTimeToPowerOff = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.txtTimeToPowerOff = new System.Windows.Forms.TextBox();
      this.chbSquawk = new System.Windows.Forms.CheckBox();
      this.tabPage4 = new System.Windows.Forms.TabPage();
      this.btnResetStats = new System.Windows.Forms.Button();
      this.lblDeviceLostF = new System.Windows.Forms.Label();
      this.lblStats = new System.Windows.Forms.Label();
      this.lblDevicePream = new System.Windows.Forms.Label();
      this.lblFlags = new System.Windows.Forms.Label();
      this.lblDeviceFlags = new System.Windows.Forms.Label();
      this.lblErrors = new System.Windows.Forms.Label();
      this.lblDeviceErrors = new System.Windows.Forms.Label();
      this.btnSearchDevices = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.bluetoothDeviceInfoBindingSource)).BeginInit();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.tabPage3.SuspendLayout();
      this.tabPage4.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnOK
      // 
      this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Location = new System.Drawing.Point(25, 261);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(156, 19);
      this.btnOK.TabIndex = 3;
      this.btnOK.Text = "Apply";
      // 
      // bluetoothDeviceInfoBindingSource
      // 
      this.bluetoothDeviceInfoBindingSource.DataSource = typeof(InTheHand.Net.Sockets.BluetoothDeviceInfo);
      // 
      // cmbBTDevices
      // 
      this.cmbBTDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbBTDevices.DataSource = this.bluetoothDeviceInfoBindingSource;
      this.cmbBTDevices.DisplayMember = "DeviceName";
      this.cmbBTDevices.Location = new System.Drawing.Point(3, 14);
      this.cmbBTDevices.Name = "cmbBTDevices";
      this.cmbBTDevices.Size = new System.Drawing.Size(137, 22);
      this.cmbBTDevices.TabIndex = 2;
      this.cmbBTDevices.ValueMember = "DeviceAddress";
      // 
      // lblName
      // 
      this.lblName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblName.Location = new System.Drawing.Point(8, 3);
      this.lblName.Name = "lblName";
      this.lblName.Size = new System.Drawing.Size(91, 16);
      this.lblName.Text = "Name:";
      // 
      // btnRead
      // 
      this.btnRead.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.btnRead.Location = new System.Drawing.Point(26, 236);
      this.btnRead.Name = "btnRead";
      this.btnRead.Size = new System.Drawing.Size(155, 19);
      this.btnRead.TabIndex = 6;
      this.btnRead.Text = "Read";
      // 
      // lblDeviceName
      // 
      this.lblDeviceName.Location = new System.Drawing.Point(7, 25);
      this.lblDeviceName.Name = "lblDeviceName";
      this.lblDeviceName.Size = new System.Drawing.Size(186, 15);
      this.lblDeviceName.Text = "_";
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
      this.tabControl1.Location = new System.Drawing.Point(3, 42);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(200, 188);
      this.tabControl1.TabIndex = 8;
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.lblBluetoothId);
      this.tabPage1.Controls.Add(this.lblDeviceBluetoothId);
      this.tabPage1.Controls.Add(this.lblDate);
      this.tabPage1.Controls.Add(this.lblDeviceDate);
      this.tabPage1.Controls.Add(this.lblName);
      this.tabPage1.Controls.Add(this.lblDeviceName);
      this.tabPage1.Location = new System.Drawing.Point(0, 0);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Size = new System.Drawing.Size(200, 165);
      this.tabPage1.Text = "Info";
      // 
      // lblBluetoothId
      // 
      this.lblBluetoothId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblBluetoothId.Location = new System.Drawing.Point(7, 90);
      this.lblBluetoothId.Name = "lblBluetoothId";
      this.lblBluetoothId.Size = new System.Drawing.Size(91, 16);
      this.lblBluetoothId.Text = "Bluetooth ID:";
      // 
      // lblDeviceBluetoothId
      // 
      this.lblDeviceBluetoothId.Location = new System.Drawing.Point(7, 112);
      this.lblDeviceBluetoothId.Name = "lblDeviceBluetoothId";
      this.lblDeviceBluetoothId.Size = new System.Drawing.Size(186, 15);
      this.lblDeviceBluetoothId.Text = "_";
      // 
      // lblDate
      // 
      this.lblDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDate.Location = new System.Drawing.Point(8, 49);
      this.lblDate.Name = "lblDate";
      this.lblDate.Size = new System.Drawing.Size(91, 16);
      this.lblDate.Text = "Date:";
      // 
      // lblDeviceDate
      // 
      this.lblDeviceDate.Location = new System.Drawing.Point(7, 69);
      this.lblDeviceDate.Name = "lblDeviceDate";
      this.lblDeviceDate.Size = new System.Drawing.Size(186, 15);
      this.lblDeviceDate.Text = "_";
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.lblDeviceBatteryLvl);
      this.tabPage2.Controls.Add(this.label1);
      this.tabPage2.Controls.Add(this.lblBatteryU);
      this.tabPage2.Controls.Add(this.lblDeviceBatteryU);
      this.tabPage2.Controls.Add(this.lblBatteryTemp);
      this.tabPage2.Controls.Add(this.lblDeviceBatteryTemp);
      this.tabPage2.Location = new System.Drawing.Point(0, 0);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Size = new System.Drawing.Size(192, 134);
      this.tabPage2.Text = "Battery";
      // 
      // lblDeviceBatteryLvl
      // 
      this.lblDeviceBatteryLvl.Location = new System.Drawing.Point(96, 79);
      this.lblDeviceBatteryLvl.Name = "lblDeviceBatteryLvl";
      this.lblDeviceBatteryLvl.Size = new System.Drawing.Size(93, 13);
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(7, 76);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(83, 16);
      this.label1.Text = "Battery CHR:";
      // 
      // lblBatteryU
      // 
      this.lblBatteryU.Location = new System.Drawing.Point(7, 45);
      this.lblBatteryU.Name = "lblBatteryU";
      this.lblBatteryU.Size = new System.Drawing.Size(57, 16);
      this.lblBatteryU.Text = "Battery U:";
      // 
      // lblDeviceBatteryU
      // 
      this.lblDeviceBatteryU.Location = new System.Drawing.Point(96, 46);
      this.lblDeviceBatteryU.Name = "lblDeviceBatteryU";
      this.lblDeviceBatteryU.Size = new System.Drawing.Size(93, 15);
      this.lblDeviceBatteryU.Text = "_";
      // 
      // lblBatteryTemp
      // 
      this.lblBatteryTemp.Location = new System.Drawing.Point(7, 14);
      this.lblBatteryTemp.Name = "lblBatteryTemp";
      this.lblBatteryTemp.Size = new System.Drawing.Size(57, 16);
      this.lblBatteryTemp.Text = "Battery T:";
      // 
      // lblDeviceBatteryTemp
      // 
      this.lblDeviceBatteryTemp.Location = new System.Drawing.Point(96, 15);
      this.lblDeviceBatteryTemp.Name = "lblDeviceBatteryTemp";
      this.lblDeviceBatteryTemp.Size = new System.Drawing.Size(93, 15);
      this.lblDeviceBatteryTemp.Text = "_";
      // 
      // tabPage3
      // 
      this.tabPage3.Controls.Add(this.usbCompliantCheckBox);
      this.tabPage3.Controls.Add(this.btnResetToDefaults);
      this.tabPage3.Controls.Add(this.btnPowerOff);
      this.tabPage3.Controls.Add(this.btnSetTimeToPowerOff);
      this.tabPage3.Controls.Add(this.label2);
      this.tabPage3.Controls.Add(this.txtTimeToPowerOff);
      this.tabPage3.Controls.Add(this.chbSquawk);
      this.tabPage3.Location = new System.Drawing.Point(0, 0);
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.Size = new System.Drawing.Size(192, 134);
      this.tabPage3.Text = "Func";
      // 
      // usbCompliantCheckBox
      // 
      this.usbCompliantCheckBox.Location = new System.Drawing.Point(13, 123);
      this.usbCompliantCheckBox.Name = "usbCompliantCheckBox";
      this.usbCompliantCheckBox.Size = new System.Drawing.Size(116, 17);
      this.usbCompliantCheckBox.TabIndex = 12;
      this.usbCompliantCheckBox.Text = "USB Complaint";
      // 
      // btnResetToDefaults
      // 
      this.btnResetToDefaults.Location = new System.Drawing.Point(13, 98);
      this.btnResetToDefaults.Name = "btnResetToDefaults";
      this.btnResetToDefaults.Size = new System.Drawing.Size(71, 19);
      this.btnResetToDefaults.TabIndex = 10;
      this.btnResetToDefaults.Text = "Defaults";
      // 
      // btnPowerOff
      // 
      this.btnPowerOff.Location = new System.Drawing.Point(13, 73);
      this.btnPowerOff.Name = "btnPowerOff";
      this.btnPowerOff.Size = new System.Drawing.Size(71, 19);
      this.btnPowerOff.TabIndex = 9;
      this.btnPowerOff.Text = "Power Off";
      // 
      // btnSetTimeToPowerOff
      // 
      this.btnSetTimeToPowerOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSetTimeToPowerOff.Location = new System.Drawing.Point(127, 24);
      this.btnSetTimeToPowerOff.Name = "btnSetTimeToPowerOff";
      this.btnSetTimeToPowerOff.Size = new System.Drawing.Size(52, 19);
      this.btnSetTimeToPowerOff.TabIndex = 7;
      this.btnSetTimeToPowerOff.Text = "Set";
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(7, 4);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(122, 16);
      this.label2.Text = "Time to Power Off:";
      // 
      // txtTimeToPowerOff
      // 
      this.txtTimeToPowerOff.Location = new System.Drawing.Point(13, 23);
      this.txtTimeToPowerOff.Name = "txtTimeToPowerOff";
      this.txtTimeToPowerOff.Size = new System.Drawing.Size(116, 21);
      this.txtTimeToPowerOff.TabIndex = 1;
      // 
      // chbSquawk
      // 
      this.chbSquawk.Location = new System.Drawing.Point(13, 50);
      this.chbSquawk.Name = "chbSquawk";
      this.chbSquawk.Size = new System.Drawing.Size(71, 17);
      this.chbSquawk.TabIndex = 0;
      this.chbSquawk.Text = "Squawk";
      // 
      // tabPage4
      // 
      this.tabPage4.Controls.Add(this.btnResetStats);
      this.tabPage4.Controls.Add(this.lblDeviceLostF);
      this.tabPage4.Controls.Add(this.lblStats);
      this.tabPage4.Controls.Add(this.lblDevicePream);
      this.tabPage4.Controls.Add(this.lblFlags);
      this.tabPage4.Controls.Add(this.lblDeviceFlags);
      this.tabPage4.Controls.Add(this.lblErrors);
      this.tabPage4.Controls.Add(this.lblDeviceErrors);
      this.tabPage4.Location = new System.Drawing.Point(0, 0);
      this.tabPage4.Name = "tabPage4";
      this.tabPage4.Size = new System.Drawing.Size(192, 134);
      this.tabPage4.Text = "Stats";
      // 
      // btnResetStats
      // 
      this.btnResetStats.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.btnResetStats.Location = new System.Drawing.Point(7, 112);
      this.btnResetStats.Name = "btnResetStats";
      this.btnResetStats.Size = new System.Drawing.Size(51, 19);
      this.btnResetStats.TabIndex = 8;
      this.btnResetStats.Text = "Reset";
      // 
      // lblDeviceLostF
      // 
      this.lblDeviceLostF.Location = new System.Drawing.Point(86, 93);
      this.lblDeviceLostF.Name = "lblDeviceLostF";
      this.lblDeviceLostF.Size = new System.Drawing.Size(79, 15);
      this.lblDeviceLostF.Text = "_";
      // 
      // lblStats
      // 
      this.lblStats.Location = new System.Drawing.Point(7, 64);
      this.lblStats.Name = "lblStats";
      this.lblStats.Size = new System.Drawing.Size(59, 16);
      this.lblStats.Text = "Statistics:";
      // 
      // lblDevicePream
      // 
      this.lblDevicePream.Location = new System.Drawing.Point(86, 65);
      this.lblDevicePream.Name = "lblDevicePream";
      this.lblDevicePream.Size = new System.Drawing.Size(79, 15);
      this.lblDevicePream.Text = "_";
      // 
      // lblFlags
      // 
      this.lblFlags.Location = new System.Drawing.Point(7, 33);
      this.lblFlags.Name = "lblFlags";
      this.lblFlags.Size = new System.Drawing.Size(43, 16);
      this.lblFlags.Text = "Flags:";
      // 
      // lblDeviceFlags
      // 
      this.lblDeviceFlags.Location = new System.Drawing.Point(86, 34);
      this.lblDeviceFlags.Name = "lblDeviceFlags";
      this.lblDeviceFlags.Size = new System.Drawing.Size(79, 15);
      this.lblDeviceFlags.Text = "_";
      // 
      // lblErrors
      // 
      this.lblErrors.Location = new System.Drawing.Point(7, 2);
      this.lblErrors.Name = "lblErrors";
      this.lblErrors.Size = new System.Drawing.Size(43, 16);
      this.lblErrors.Text = "Errors:";
      // 
      // lblDeviceErrors
      // 
      this.lblDeviceErrors.Location = new System.Drawing.Point(86, 3);
      this.lblDeviceErrors.Name = "lblDeviceErrors";
      this.lblDeviceErrors.Size = new System.Drawing.Size(79, 15);
      this.lblDeviceErrors.Text = "_";
      // 
      // btnSearchDevices
      // 
      this.btnSearchDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSearchDevices.Location = new System.Drawing.Point(146, 14);
      this.btnSearchDevices.Name = "btnSearchDevices";
      this.btnSearchDevices.Size = new System.Drawing.Size(57, 22);
      this.btnSearchDevices.TabIndex = 9;
      this.btnSearchDevices.Text = "Refresh";
      this.btnSearchDevices.Click += new System.EventHandler(btnSearchDevices_Click);
      // 
      // PluginConfigControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.btnSearchDevices);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.btnRead);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.cmbBTDevices);
      this.Name = "PluginConfigControl";
      this.Size = new System.Drawing.Size(206, 286);
      ((System.ComponentModel.ISupportInitialize)(this.bluetoothDeviceInfoBindingSource)).EndInit();
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage2.ResumeLayout(false);
      this.tabPage3.ResumeLayout(false);
      this.tabPage4.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.ComboBox cmbBTDevices;
    private System.Windows.Forms.BindingSource bluetoothDeviceInfoBindingSource;
    private System.Windows.Forms.Label lblName;
    private System.Windows.Forms.Button btnRead;
    private System.Windows.Forms.Label lblDeviceName;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.TabPage tabPage3;
    private System.Windows.Forms.TabPage tabPage4;
    private System.Windows.Forms.Label lblBluetoothId;
    private System.Windows.Forms.Label lblDeviceBluetoothId;
    private System.Windows.Forms.Label lblDate;
    private System.Windows.Forms.Label lblDeviceDate;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label lblBatteryU;
    private System.Windows.Forms.Label lblDeviceBatteryU;
    private System.Windows.Forms.Label lblBatteryTemp;
    private System.Windows.Forms.Label lblDeviceBatteryTemp;
    private System.Windows.Forms.ProgressBar lblDeviceBatteryLvl;
    private System.Windows.Forms.Label lblDeviceLostF;
    private System.Windows.Forms.Label lblStats;
    private System.Windows.Forms.Label lblDevicePream;
    private System.Windows.Forms.Label lblFlags;
    private System.Windows.Forms.Label lblDeviceFlags;
    private System.Windows.Forms.Label lblErrors;
    private System.Windows.Forms.Label lblDeviceErrors;
    private System.Windows.Forms.CheckBox chbSquawk;
    private System.Windows.Forms.Button btnSetTimeToPowerOff;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox txtTimeToPowerOff;
    private System.Windows.Forms.Button btnResetToDefaults;
    private System.Windows.Forms.Button btnPowerOff;
    private System.Windows.Forms.Button btnResetStats;
    private System.Windows.Forms.CheckBox usbCompliantCheckBox;
    private System.Windows.Forms.Button btnSearchDevices;


  }
}
