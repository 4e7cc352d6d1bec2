namespace Mpc3ExtendedStatusPlugin.StatusForms
{
    partial class AnalogOutputChannelSaturated
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MainMenu mainMenu1;
        private StatusCheckBoxList.StatusCheckBoxList listAnalogChannelSaturated;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Panel panelSIP;
        private System.Windows.Forms.MenuItem itemRead;
        private Microsoft.WindowsCE.Forms.InputPanel screenKeyboard;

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
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.itemRead = new System.Windows.Forms.MenuItem();
            this.listAnalogChannelSaturated = new StatusCheckBoxList.StatusCheckBoxList();
            this.panel = new System.Windows.Forms.Panel();
            this.panelSIP = new System.Windows.Forms.Panel();
            this.screenKeyboard = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panel.SuspendLayout();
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
            // listAnalogChannelSaturated
            // 
            this.listAnalogChannelSaturated.Dock = System.Windows.Forms.DockStyle.Top;
            this.listAnalogChannelSaturated.Location = new System.Drawing.Point(0, 0);
            this.listAnalogChannelSaturated.Name = "listAnalogChannelSaturated";
            this.listAnalogChannelSaturated.Size = new System.Drawing.Size(240, 265);
            this.listAnalogChannelSaturated.TabIndex = 0;
            // 
            // panel
            // 
            this.panel.AutoScroll = true;
            this.panel.Controls.Add(this.listAnalogChannelSaturated);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(240, 268);
            // 
            // panelSIP
            // 
            this.panelSIP.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSIP.Location = new System.Drawing.Point(0, 268);
            this.panelSIP.Name = "panelSIP";
            this.panelSIP.Size = new System.Drawing.Size(240, 0);
            this.panelSIP.Visible = false;
            // 
            // screenKeyboard
            // 
            this.screenKeyboard.EnabledChanged += new System.EventHandler(this.screenKeyboard_EnabledChanged);
            // 
            // AnalogOutputChannelSaturated
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.panelSIP);
            this.Menu = this.mainMenu1;
            this.Name = "AnalogOutputChannelSaturated";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.AnalogOutputChannelSaturated_Closing);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
