namespace Mpc3ExtendedStatusPlugin.StatusForms
{
    partial class OperationalModes
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtOperateMode1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtOperateMode2;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.MenuItem itemRead;

        // <remarks> 
        // Uwaga: następująca procedura jest wymagana przez Windows Form Designer.
        // Może być modyfikowana przy użyciu programu Windows Form Designer.  
        // Nie należy modyfikować przy użyciu edytora kodu.
        // </remarks>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.itemRead = new System.Windows.Forms.MenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOperateMode1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOperateMode2 = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.itemRead);
            // 
            // itemRead
            // 
            this.itemRead.Text = "Read";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "Operate mode 1";
            // 
            // txtOperateMode1
            // 
            this.txtOperateMode1.Location = new System.Drawing.Point(3, 63);
            this.txtOperateMode1.Name = "txtOperateMode1";
            this.txtOperateMode1.ReadOnly = true;
            this.txtOperateMode1.Size = new System.Drawing.Size(137, 21);
            this.txtOperateMode1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 109);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "Operate mode 2";
            // 
            // txtOperateMode2
            // 
            this.txtOperateMode2.Location = new System.Drawing.Point(3, 132);
            this.txtOperateMode2.Name = "txtOperateMode2";
            this.txtOperateMode2.ReadOnly = true;
            this.txtOperateMode2.Size = new System.Drawing.Size(137, 21);
            this.txtOperateMode2.TabIndex = 4;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(234, 20);
            this.lblTitle.Text = "label3";
            // 
            // OperationalModes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtOperateMode2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtOperateMode1);
            this.Controls.Add(this.label1);
            this.Menu = this.mainMenu1;
            this.Name = "OperationalModes";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
