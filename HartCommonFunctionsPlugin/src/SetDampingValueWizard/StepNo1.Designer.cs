namespace HartCommonFunctionsPlugin.SetDampingValueWizard
{
    partial class StepNo1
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
            this.label2 = new System.Windows.Forms.Label();
            this.txtCurrentDampingValue = new CommonControls.TextBox();
            this.txtProvidedDampingValue = new CommonControls.TextBox();
            this.btnSetDampingValue = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(171, 20);
            this.label1.Text = "Current damping value :";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(171, 20);
            this.label2.Text = "Provide new damping value :";
            // 
            // txtCurrentDampingValue
            // 
            this.txtCurrentDampingValue.Location = new System.Drawing.Point(3, 47);
            this.txtCurrentDampingValue.Name = "txtCurrentDampingValue";
            this.txtCurrentDampingValue.ReadOnly = true;
            this.txtCurrentDampingValue.Size = new System.Drawing.Size(171, 20);
            this.txtCurrentDampingValue.TabIndex = 2;
            // 
            // txtProvidedDampingValue
            // 
            this.txtProvidedDampingValue.Location = new System.Drawing.Point(3, 107);
            this.txtProvidedDampingValue.Name = "txtProvidedDampingValue";
            this.txtProvidedDampingValue.Size = new System.Drawing.Size(171, 20);
            this.txtProvidedDampingValue.TabIndex = 3;
            // 
            // btnSetDampingValue
            // 
            this.btnSetDampingValue.Location = new System.Drawing.Point(54, 149);
            this.btnSetDampingValue.Name = "btnSetDampingValue";
            this.btnSetDampingValue.Size = new System.Drawing.Size(133, 20);
            this.btnSetDampingValue.TabIndex = 4;
            this.btnSetDampingValue.Text = "Set damping value";
            // 
            // StepNo1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btnSetDampingValue);
            this.Controls.Add(this.txtProvidedDampingValue);
            this.Controls.Add(this.txtCurrentDampingValue);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "StepNo1";
            this.Size = new System.Drawing.Size(230, 200);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private CommonControls.TextBox txtCurrentDampingValue;
        private CommonControls.TextBox txtProvidedDampingValue;
        private System.Windows.Forms.Button btnSetDampingValue;
    }
}
