namespace HartCommonFunctionsPlugin.SetRangeWizard
{
    partial class SecondStep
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblPV = new System.Windows.Forms.Label();
            this.lblPVUnit = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPercentRangeUnit = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCurrentUnit = new System.Windows.Forms.Label();
            this.btnSetZero = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtPV = new CommonControls.TextBox();
            this.txtPercentRange = new CommonControls.TextBox();
            this.txtCurrent = new CommonControls.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(221, 50);
            // 
            // lblPV
            // 
            this.lblPV.Location = new System.Drawing.Point(3, 53);
            this.lblPV.Name = "lblPV";
            this.lblPV.Size = new System.Drawing.Size(59, 20);
            this.lblPV.Text = "PV";
            // 
            // lblPVUnit
            // 
            this.lblPVUnit.Location = new System.Drawing.Point(197, 53);
            this.lblPVUnit.Name = "lblPVUnit";
            this.lblPVUnit.Size = new System.Drawing.Size(27, 20);
            this.lblPVUnit.Text = "?";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 20);
            this.label2.Text = "% of range";
            // 
            // lblPercentRangeUnit
            // 
            this.lblPercentRangeUnit.Location = new System.Drawing.Point(197, 80);
            this.lblPercentRangeUnit.Name = "lblPercentRangeUnit";
            this.lblPercentRangeUnit.Size = new System.Drawing.Size(27, 20);
            this.lblPercentRangeUnit.Text = "%";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 20);
            this.label3.Text = "Current";
            // 
            // lblCurrentUnit
            // 
            this.lblCurrentUnit.Location = new System.Drawing.Point(197, 107);
            this.lblCurrentUnit.Name = "lblCurrentUnit";
            this.lblCurrentUnit.Size = new System.Drawing.Size(27, 20);
            this.lblCurrentUnit.Text = "mA";
            // 
            // btnSetZero
            // 
            this.btnSetZero.Location = new System.Drawing.Point(67, 133);
            this.btnSetZero.Name = "btnSetZero";
            this.btnSetZero.Size = new System.Drawing.Size(98, 20);
            this.btnSetZero.TabIndex = 10;
            this.btnSetZero.Text = "Set zero";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(3, 156);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(221, 44);
            // 
            // txtPV
            // 
            this.txtPV.IsChangedColor = System.Drawing.Color.Yellow;
            this.txtPV.IsNotValidColor = System.Drawing.Color.Red;
            this.txtPV.Location = new System.Drawing.Point(93, 53);
            this.txtPV.Name = "txtPV";
            this.txtPV.ReadOnly = true;
            this.txtPV.Size = new System.Drawing.Size(98, 20);
            this.txtPV.TabIndex = 19;
            // 
            // txtPercentRange
            // 
            this.txtPercentRange.IsChangedColor = System.Drawing.Color.Yellow;
            this.txtPercentRange.IsNotValidColor = System.Drawing.Color.Red;
            this.txtPercentRange.Location = new System.Drawing.Point(93, 80);
            this.txtPercentRange.Name = "txtPercentRange";
            this.txtPercentRange.ReadOnly = true;
            this.txtPercentRange.Size = new System.Drawing.Size(98, 20);
            this.txtPercentRange.TabIndex = 20;
            // 
            // txtCurrent
            // 
            this.txtCurrent.IsChangedColor = System.Drawing.Color.Yellow;
            this.txtCurrent.IsNotValidColor = System.Drawing.Color.Red;
            this.txtCurrent.Location = new System.Drawing.Point(93, 107);
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.ReadOnly = true;
            this.txtCurrent.Size = new System.Drawing.Size(98, 20);
            this.txtCurrent.TabIndex = 21;
            // 
            // SecondStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.txtCurrent);
            this.Controls.Add(this.txtPercentRange);
            this.Controls.Add(this.txtPV);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnSetZero);
            this.Controls.Add(this.lblCurrentUnit);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblPercentRangeUnit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblPVUnit);
            this.Controls.Add(this.lblPV);
            this.Controls.Add(this.label1);
            this.Name = "SecondStep";
            this.Size = new System.Drawing.Size(227, 200);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPV;
        private System.Windows.Forms.Label lblPVUnit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPercentRangeUnit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCurrentUnit;
        private System.Windows.Forms.Button btnSetZero;
        private System.Windows.Forms.Label lblStatus;
        private CommonControls.TextBox txtPV;
        private CommonControls.TextBox txtPercentRange;
        private CommonControls.TextBox txtCurrent;
    }
}
