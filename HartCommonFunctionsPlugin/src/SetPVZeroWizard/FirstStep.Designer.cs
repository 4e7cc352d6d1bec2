namespace HartCommonFunctionsPlugin.SetPVZeroWizard
{
    partial class FirstStep
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxSetPVZero;
        private System.Windows.Forms.Label lblPVUnitCode;
        private System.Windows.Forms.Button btnSetPvZero;
        private System.Windows.Forms.Label lblStatus;

        protected override void Dispose(bool disposing) {
            this.reset.Reset();
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbxSetPVZero = new System.Windows.Forms.TextBox();
            this.lblPVUnitCode = new System.Windows.Forms.Label();
            this.btnSetPvZero = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 20);
            this.label1.Text = "PV";
            // 
            // tbxSetPVZero
            // 
            this.tbxSetPVZero.Location = new System.Drawing.Point(47, 32);
            this.tbxSetPVZero.Name = "tbxSetPVZero";
            this.tbxSetPVZero.ReadOnly = true;
            this.tbxSetPVZero.Size = new System.Drawing.Size(100, 21);
            this.tbxSetPVZero.TabIndex = 1;
            // 
            // lblPVUnitCode
            // 
            this.lblPVUnitCode.Location = new System.Drawing.Point(153, 33);
            this.lblPVUnitCode.Name = "lblPVUnitCode";
            this.lblPVUnitCode.Size = new System.Drawing.Size(48, 20);
            this.lblPVUnitCode.Text = "?";
            // 
            // btnSetPvZero
            // 
            this.btnSetPvZero.Location = new System.Drawing.Point(57, 79);
            this.btnSetPvZero.Name = "btnSetPvZero";
            this.btnSetPvZero.Size = new System.Drawing.Size(80, 20);
            this.btnSetPvZero.TabIndex = 3;
            this.btnSetPvZero.Text = "Set PV Zero";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(3, 145);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(198, 56);
            // 
            // FirstStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnSetPvZero);
            this.Controls.Add(this.lblPVUnitCode);
            this.Controls.Add(this.tbxSetPVZero);
            this.Controls.Add(this.label1);
            this.Name = "FirstStep";
            this.Size = new System.Drawing.Size(204, 200);
            this.ResumeLayout(false);

        }
    }
}
