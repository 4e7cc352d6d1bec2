namespace WriteProtectPlugin
{
    partial class PluginGui
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblWriteProtectCode;
        private CommonControls.ComboBox2 cmbWriteProtectCode;
        private System.Windows.Forms.Button btnSetProtection;
        private System.Windows.Forms.Button btnChangePassword;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblWriteProtectCode = new System.Windows.Forms.Label();
            this.cmbWriteProtectCode = new CommonControls.ComboBox2();
            this.btnSetProtection = new System.Windows.Forms.Button();
            this.btnChangePassword = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblWriteProtectCode
            // 
            this.lblWriteProtectCode.Location = new System.Drawing.Point(7, 10);
            this.lblWriteProtectCode.Name = "lblWriteProtectCode";
            this.lblWriteProtectCode.Size = new System.Drawing.Size(209, 20);
            this.lblWriteProtectCode.Text = "Write protect:";
            // 
            // cmbWriteProtectCode
            // 
            this.cmbWriteProtectCode.DisplayMember = "Name";
            this.cmbWriteProtectCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWriteProtectCode.Location = new System.Drawing.Point(7, 33);
            this.cmbWriteProtectCode.Name = "cmbWriteProtectCode";
            this.cmbWriteProtectCode.Size = new System.Drawing.Size(209, 22);
            this.cmbWriteProtectCode.TabIndex = 0;
            this.cmbWriteProtectCode.ValueMember = "Name";
            // 
            // btnSetProtection
            // 
            this.btnSetProtection.Location = new System.Drawing.Point(7, 66);
            this.btnSetProtection.Name = "btnSetProtection";
            this.btnSetProtection.Size = new System.Drawing.Size(209, 29);
            this.btnSetProtection.TabIndex = 1;
            this.btnSetProtection.Text = "Set protection";
            // 
            // btnChangePassword
            // 
            this.btnChangePassword.Location = new System.Drawing.Point(7, 103);
            this.btnChangePassword.Name = "btnChangePassword";
            this.btnChangePassword.Size = new System.Drawing.Size(209, 29);
            this.btnChangePassword.TabIndex = 2;
            this.btnChangePassword.Text = "Change security code";
            // 
            // PluginGui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.lblWriteProtectCode);
            this.Controls.Add(this.cmbWriteProtectCode);
            this.Controls.Add(this.btnSetProtection);
            this.Controls.Add(this.btnChangePassword);
            this.Name = "PluginGui";
            this.Size = new System.Drawing.Size(225, 150);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
