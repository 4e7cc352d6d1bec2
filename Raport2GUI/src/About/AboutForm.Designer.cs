namespace Raport2_GUI.About
{
    partial class AboutForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbxPlugins = new System.Windows.Forms.ListBox();
            this.leftText = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.aboutMenu = new System.Windows.Forms.MainMenu();
            this.SuspendLayout();
            // 
            // lbxPlugins
            // 
            this.lbxPlugins.Location = new System.Drawing.Point(3, 171);
            this.lbxPlugins.Name = "lbxPlugins";
            this.lbxPlugins.Size = new System.Drawing.Size(219, 86);
            this.lbxPlugins.TabIndex = 0;
            // 
            // leftText
            // 
            this.leftText.Location = new System.Drawing.Point(3, 120);
            this.leftText.Name = "leftText";
            this.leftText.Size = new System.Drawing.Size(231, 48);
            this.leftText.Text = "label1";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(234, 105);
            this.label1.Text = "Example Corp S.A.\r\nSample Street 1\r\n00-000 Sampletown \r\ne-mail:info@company.example  \r\n\r\ntel. 0000-(0 00)-000-00-00\r\nfax. 0000-(0 00)-000-00-01\r\n";
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.leftText);
            this.Controls.Add(this.lbxPlugins);
            this.Menu = this.aboutMenu;
            this.Name = "AboutForm";
            this.Text = "AboutForm";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox lbxPlugins;
        private System.Windows.Forms.Label leftText;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MainMenu aboutMenu;
    }
}
