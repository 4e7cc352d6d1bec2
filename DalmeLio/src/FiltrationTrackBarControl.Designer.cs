namespace DalmeLio
{
    partial class FiltrationTrackBarControl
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
            this.trackBar1 = new CommonControls.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.quicklyLabel = new System.Windows.Forms.Label();
            this.preciselyLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // trackBar1
            // 
            this.trackBar1.Anchor = System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            this.trackBar1.Location = new System.Drawing.Point(3, 3);
            this.trackBar1.Maximum = 7;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(159, 45);
            this.trackBar1.TabIndex = 1;
            this.trackBar1.ValueChanged += new System.EventHandler<CommonControls.ChangeContrastEventArg>(this.trackBar1_ValueChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Right;
            this.label1.Location = new System.Drawing.Point(168, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 20);
            this.label1.Text = "100 ms";
            // 
            // quicklyLabel
            // 
            this.quicklyLabel.Location = new System.Drawing.Point(3, 40);
            this.quicklyLabel.Name = "quicklyLabel";
            this.quicklyLabel.Size = new System.Drawing.Size(56, 21);
            this.quicklyLabel.Text = "Quickly";
            // 
            // preciselyLabel
            // 
            this.preciselyLabel.Anchor = System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Right;
            this.preciselyLabel.Location = new System.Drawing.Point(105, 40);
            this.preciselyLabel.Name = "preciselyLabel";
            this.preciselyLabel.Size = new System.Drawing.Size(57, 21);
            this.preciselyLabel.Text = "Precisely";
            // 
            // FiltrationTrackBarControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.preciselyLabel);
            this.Controls.Add(this.quicklyLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trackBar1);
            this.Name = "FiltrationTrackBarControl";
            this.Size = new System.Drawing.Size(217, 61);
            this.ResumeLayout(false);

        }

        #endregion

        private CommonControls.TrackBar trackBar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label quicklyLabel;
        private System.Windows.Forms.Label preciselyLabel;
    }
}
