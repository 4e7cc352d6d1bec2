namespace Mpc3ExtendedStatusPlugin
{
    partial class PluginGui
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ListBox listBox;
        private System.Windows.Forms.Label label1;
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

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listBox = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.screenKeyboard = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Location = new System.Drawing.Point(0, 28);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(315, 226);
            this.listBox.TabIndex = 0;
            this.listBox.SelectedIndexChanged += new System.EventHandler(this.listBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 20);
            this.label1.Text = "Select item";
            // 
            // PluginGui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBox);
            this.Name = "PluginGui";
            this.Size = new System.Drawing.Size(164, 229);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
