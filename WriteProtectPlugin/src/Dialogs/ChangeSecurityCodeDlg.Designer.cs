namespace WriteProtectPlugin.Dialogs
{
    partial class ChangeSecurityCodeDlg 
    {
        private System.ComponentModel.IContainer components;

        private CommonControls.TextBox txtCurrentCode;
        private CommonControls.TextBox txtNewCode;
        private CommonControls.TextBox txtRepeatedCode;

        private System.Windows.Forms.Label lblCurrentCode;
        private System.Windows.Forms.Label lblNewCode;
        private System.Windows.Forms.Label lblRepeatedCode;

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblError;
        private Microsoft.WindowsCE.Forms.InputPanel screenKeyboard;
        private System.Windows.Forms.Panel panelSIP;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCurrentCode = new System.Windows.Forms.Label();
            this.lblNewCode = new System.Windows.Forms.Label();
            this.lblRepeatedCode = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblError = new System.Windows.Forms.Label();
            this.txtRepeatedCode = new CommonControls.TextBox();
            this.txtNewCode = new CommonControls.TextBox();
            this.txtCurrentCode = new CommonControls.TextBox();
            this.screenKeyboard = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panelSIP = new System.Windows.Forms.Panel();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCurrentCode
            // 
            this.lblCurrentCode.Location = new System.Drawing.Point(9, 14);
            this.lblCurrentCode.Name = "lblCurrentCode";
            this.lblCurrentCode.Size = new System.Drawing.Size(215, 20);
            this.lblCurrentCode.Text = "Current code:";
            // 
            // lblNewCode
            // 
            this.lblNewCode.Location = new System.Drawing.Point(9, 72);
            this.lblNewCode.Name = "lblNewCode";
            this.lblNewCode.Size = new System.Drawing.Size(215, 20);
            this.lblNewCode.Text = "New code:";
            // 
            // lblRepeatedCode
            // 
            this.lblRepeatedCode.Location = new System.Drawing.Point(9, 129);
            this.lblRepeatedCode.Name = "lblRepeatedCode";
            this.lblRepeatedCode.Size = new System.Drawing.Size(218, 20);
            this.lblRepeatedCode.Text = "Repeated code:";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(9, 230);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(103, 29);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(124, 230);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(103, 29);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // lblError
            // 
            this.lblError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblError.Location = new System.Drawing.Point(9, 175);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(218, 41);
            // 
            // txtRepeatedCode
            // 
            this.txtRepeatedCode.Location = new System.Drawing.Point(9, 152);
            this.txtRepeatedCode.MaxLength = 8;
            this.txtRepeatedCode.Name = "txtRepeatedCode";
            this.txtRepeatedCode.Size = new System.Drawing.Size(218, 20);
            this.txtRepeatedCode.TabIndex = 2;
            this.txtRepeatedCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNewCode
            // 
            this.txtNewCode.Location = new System.Drawing.Point(9, 95);
            this.txtNewCode.MaxLength = 8;
            this.txtNewCode.Name = "txtNewCode";
            this.txtNewCode.Size = new System.Drawing.Size(218, 20);
            this.txtNewCode.TabIndex = 1;
            this.txtNewCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCurrentCode
            // 
            this.txtCurrentCode.Location = new System.Drawing.Point(9, 37);
            this.txtCurrentCode.MaxLength = 8;
            this.txtCurrentCode.Name = "txtCurrentCode";
            this.txtCurrentCode.Size = new System.Drawing.Size(218, 20);
            this.txtCurrentCode.TabIndex = 0;
            this.txtCurrentCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // screenKeyboard
            // 
            this.screenKeyboard.EnabledChanged += new System.EventHandler(this.screenKeyboard_EnabledChanged);
            // 
            // panelSIP
            // 
            this.panelSIP.AutoScroll = true;
            this.panelSIP.BackColor = System.Drawing.SystemColors.Highlight;
            this.panelSIP.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSIP.Location = new System.Drawing.Point(0, 268);
            this.panelSIP.Name = "panelSIP";
            this.panelSIP.Size = new System.Drawing.Size(240, 0);
            this.panelSIP.Visible = false;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.lblCurrentCode);
            this.panel1.Controls.Add(this.txtCurrentCode);
            this.panel1.Controls.Add(this.lblError);
            this.panel1.Controls.Add(this.txtNewCode);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.txtRepeatedCode);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.lblNewCode);
            this.panel1.Controls.Add(this.lblRepeatedCode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 268);
            // 
            // ChangeSecurityCodeDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelSIP);
            this.Menu = this.mainMenu1;
            this.Name = "ChangeSecurityCodeDlg";
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
