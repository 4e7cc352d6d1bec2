/*
 * Input page shared by trim wizard steps: a text box for a current in mA, a Send button, and a
 * message label. It exposes these only through IStepNo1aAnd2aView. Presenters subscribe through
 * forwarding events tied straight to the box and button, and they set state through write-only
 * properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonControls;

namespace HartCommonFunctionsPlugin.TrimDACWizard
{
    public class StepNo1a : UserControl, IStepNo1aAnd2aView
    {
        private System.ComponentModel.IContainer components;

        private CommonControls.TextBox txtMeasuredCurrent;
        private Button btnSend;
        private Label labelControl2;
        private Label labelControl1;
        private Label label1;


        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here; the child controls are released by the base
            // class through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtMeasuredCurrent = new CommonControls.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.labelControl2 = new System.Windows.Forms.Label();
            this.labelControl1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // txtMeasuredCurrent
            //
            this.txtMeasuredCurrent.Location = new System.Drawing.Point(59, 103);
            this.txtMeasuredCurrent.Name = "txtMeasuredCurrent";
            this.txtMeasuredCurrent.Size = new System.Drawing.Size(100, 20);
            this.txtMeasuredCurrent.TabIndex = 0;
            //
            // btnSend
            //
            this.btnSend.Location = new System.Drawing.Point(59, 162);
            this.btnSend.Name = "btnSend";
            this.btnSend.Text = "Send";
            this.btnSend.Size = new System.Drawing.Size(100, 20);
            this.btnSend.TabIndex = 0;
            //
            // labelControl2
            //
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(3, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(221, 39);
            this.labelControl2.Text = "Set current value near 4mA. Then go to the next step.";
            //
            // labelControl1
            //
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(165, 103);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 21);
            this.labelControl1.Text = "mA";
            //
            // label1
            //
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(59, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "Calibration point:";
            //
            // StepNo1a
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtMeasuredCurrent);
            this.Controls.Add(this.btnSend);
            this.Name = "StepNo1a";
            this.Size = new System.Drawing.Size(227, 200);
            this.ResumeLayout(false);
        }

        public StepNo1a()
        {
            InitializeComponent();

            // Fill docking makes the page take the whole area of the wizard panel it is placed in.
            this.Dock = DockStyle.Fill;
        }

        public event EventHandler OnBtnSendClicked
        {
            add
            {
                // Handlers are attached to the button itself, so removing one must use the same
                // delegate instance.
                btnSend.Click += value;
            }
            remove
            {
                btnSend.Click -= value;
            }
        }

        public event EventHandler<CommonControls.TextEventArgs> CurrentValueChange
        {
            add
            {
                txtMeasuredCurrent.TextChanged += value;
            }
            remove
            {
                txtMeasuredCurrent.TextChanged -= value;
            }
        }

        public bool CurrentValueInvalid
        {
            set
            {
                // Passes the flag to the CommonControls text box, which marks the entry as
                // invalid.
                txtMeasuredCurrent.IsNotValid = value;
            }
        }

        public bool BtnSendEnabled
        {
            set
            {
                btnSend.Enabled = value;
            }
        }

        public string Message
        {
            set
            {
                // Replaces the default instruction text that InitializeComponent puts in the
                // label.
                labelControl2.Text = value;
            }
        }

        public string CurrentValue
        {
            set
            {
                txtMeasuredCurrent.Text = value;
            }
        }
    }
}
