/*
 * A WinForms user control for a wizard step in which the user enters a measured current in mA and
 * presses Send. It holds no logic of its own: its events pass subscriptions straight to the inner
 * controls, and its write-only properties push message text, a validity flag and button enablement
 * into them from outside.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HartCommonFunctionsPlugin.TrimDACWizard
{
    public class StepNo2 : UserControl, IStepNo2and3View
    {
        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Button btnSend;
        private CommonControls.TextBox txtMeasuredCurrent;

        /// <summary>
        /// Handlers are attached to btnSend.Click itself, so the sender they receive is the button,
        /// not this control.
        /// </summary>
        public event EventHandler OnBtnSendClicked
        {
            add { btnSend.Click += value; }
            remove { btnSend.Click -= value; }
        }

        /// <summary>
        /// Subscribing needs txtMeasuredCurrent to exist, which the constructor's
        /// InitializeComponent call ensures.
        /// </summary>
        public event EventHandler<CommonControls.TextEventArgs> CurrentValueChange
        {
            add { txtMeasuredCurrent.TextChanged += value; }
            remove { txtMeasuredCurrent.TextChanged -= value; }
        }

        public bool CurrentValueInvalid
        {
            set { txtMeasuredCurrent.IsNotValid = value; }
        }

        public bool BtnSendEnabled
        {
            set { btnSend.Enabled = value; }
        }

        public string Message
        {
            set
            {
                label1.Text = value;
            }
        }

        public StepNo2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null here and only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.btnSend = new Button();
            this.txtMeasuredCurrent = new CommonControls.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label1.Location = new Point(3, 41);
            this.label1.Name = "label1";
            this.label1.Size = new Size(221, 53);
            this.label1.Text = "Message (set in Presenter)";
            // 
            // label2
            // 
            this.label2.Location = new Point(3, 113);
            this.label2.Name = "label2";
            this.label2.Size = new Size(139, 20);
            this.label2.Text = "Masured current value";
            // 
            // label3
            // 
            this.label3.Location = new Point(109, 137);
            this.label3.Name = "label3";
            this.label3.Size = new Size(28, 20);
            this.label3.Text = "mA";
            // 
            // btnSend
            // 
            this.btnSend.Location = new Point(143, 137);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(76, 20);
            this.btnSend.TabIndex = 5;
            this.btnSend.Text = "Send";
            // 
            // txtMeasuredCurrent
            // 
            this.txtMeasuredCurrent.Location = new Point(3, 137);
            this.txtMeasuredCurrent.Name = "txtMeasuredCurrent";
            this.txtMeasuredCurrent.Size = new Size(100, 20);
            this.txtMeasuredCurrent.TabIndex = 9;
            // 
            // StepNo2
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.txtMeasuredCurrent);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "StepNo2";
            this.Size = new Size(227, 200);
            this.ResumeLayout(false);
        }
    }
}
