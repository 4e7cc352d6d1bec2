namespace HartCommonFunctionsPlugin
{
    partial class PluginGUI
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
            this.btnSetRangeWithAssignedValues = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSetFixedCurrentWizard = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnConfigurationChangedFlagReset = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnTrimDacWizard = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSetPVZero = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSetDampingValue = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(13, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 20);
            this.label1.Text = "Set range with assigned values";
            // 
            // btnSetRangeWithAssignedValues
            // 
            this.btnSetRangeWithAssignedValues.Location = new System.Drawing.Point(58, 32);
            this.btnSetRangeWithAssignedValues.Name = "btnSetRangeWithAssignedValues";
            this.btnSetRangeWithAssignedValues.Size = new System.Drawing.Size(129, 20);
            this.btnSetRangeWithAssignedValues.TabIndex = 1;
            this.btnSetRangeWithAssignedValues.Text = "Set range";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(13, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(185, 20);
            this.label2.Text = "Fixed current mode";
            // 
            // btnSetFixedCurrentWizard
            // 
            this.btnSetFixedCurrentWizard.Location = new System.Drawing.Point(58, 95);
            this.btnSetFixedCurrentWizard.Name = "btnSetFixedCurrentWizard";
            this.btnSetFixedCurrentWizard.Size = new System.Drawing.Size(129, 20);
            this.btnSetFixedCurrentWizard.TabIndex = 3;
            this.btnSetFixedCurrentWizard.Text = "Fixed current mode";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(13, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.Text = "Reset converter";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(58, 163);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(129, 20);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "Reset";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(13, 204);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(185, 20);
            this.label4.Text = "Configuration change flag";
            // 
            // btnConfigurationChangedFlagReset
            // 
            this.btnConfigurationChangedFlagReset.Location = new System.Drawing.Point(58, 227);
            this.btnConfigurationChangedFlagReset.Name = "btnConfigurationChangedFlagReset";
            this.btnConfigurationChangedFlagReset.Size = new System.Drawing.Size(129, 20);
            this.btnConfigurationChangedFlagReset.TabIndex = 7;
            this.btnConfigurationChangedFlagReset.Text = "Reset flag";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(13, 268);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(174, 20);
            this.label5.Text = "Trim DAC";
            // 
            // btnTrimDacWizard
            // 
            this.btnTrimDacWizard.Location = new System.Drawing.Point(58, 291);
            this.btnTrimDacWizard.Name = "btnTrimDacWizard";
            this.btnTrimDacWizard.Size = new System.Drawing.Size(129, 20);
            this.btnTrimDacWizard.TabIndex = 9;
            this.btnTrimDacWizard.Text = "Trim DAC wizard";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(13, 329);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 20);
            this.label6.Text = "Set PV zero";
            // 
            // btnSetPVZero
            // 
            this.btnSetPVZero.Location = new System.Drawing.Point(58, 352);
            this.btnSetPVZero.Name = "btnSetPVZero";
            this.btnSetPVZero.Size = new System.Drawing.Size(129, 20);
            this.btnSetPVZero.TabIndex = 11;
            this.btnSetPVZero.Text = "Set PV zero";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(13, 388);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 20);
            this.label7.Text = "Damping value";
            // 
            // btnSetDampingValue
            // 
            this.btnSetDampingValue.Location = new System.Drawing.Point(58, 411);
            this.btnSetDampingValue.Name = "btnSetDampingValue";
            this.btnSetDampingValue.Size = new System.Drawing.Size(129, 20);
            this.btnSetDampingValue.TabIndex = 19;
            this.btnSetDampingValue.Text = "Set damping value";
            // 
            // PluginGUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(0, 20);
            this.Controls.Add(this.btnSetDampingValue);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnSetPVZero);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnTrimDacWizard);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnConfigurationChangedFlagReset);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSetFixedCurrentWizard);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnSetRangeWithAssignedValues);
            this.Controls.Add(this.label1);
            this.Name = "PluginGUI";
            this.Size = new System.Drawing.Size(246, 473);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSetRangeWithAssignedValues;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSetFixedCurrentWizard;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnConfigurationChangedFlagReset;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnTrimDacWizard;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSetPVZero;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnSetDampingValue;
    }
}
