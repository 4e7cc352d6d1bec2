using System.Windows.Forms;

namespace Li24HartStatusPlugin
{
    partial class PluginGui : UserControl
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


        private StatusCheckBoxList.StatusCheckBoxList statusCheckBoxList;
        private Panel panel1;
        private Panel panel3;
        private void InitializeComponent()
        {
            this.statusCheckBoxList = new StatusCheckBoxList.StatusCheckBoxList();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusCheckBoxList
            // 
            this.statusCheckBoxList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusCheckBoxList.Location = new System.Drawing.Point(0, 0);
            this.statusCheckBoxList.Name = "statusCheckBoxList";
            this.statusCheckBoxList.Size = new System.Drawing.Size(243, 264);
            this.statusCheckBoxList.Status = 0U;
            this.statusCheckBoxList.TabIndex = 0;
            this.statusCheckBoxList.Title = "Transmitter status";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(243, 264);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.statusCheckBoxList);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(243, 264);
            // 
            // PluginGui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panel1);
            this.Name = "PluginGui";
            this.Size = new System.Drawing.Size(243, 264);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
