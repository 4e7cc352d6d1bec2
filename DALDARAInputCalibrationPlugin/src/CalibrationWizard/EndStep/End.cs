/*
 * Final summary step that shows the lower and upper calibration points, each as a value label and
 * a unit label that start as a question mark. Every setter can be called from a worker thread.
 * When the label reports InvokeRequired, the setter passes the text and the target label to SetTxt
 * through Invoke, which runs on the UI thread and blocks until the label is updated. Otherwise the
 * setter writes the label directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonControls;

namespace DALDARAInputCalibrationPlugin.CalibrationWizard.EndStep
{
    public class End : UserControl, IEndView
    {
        #region Accessors
        
        /// <summary>
        /// Example: a worker thread setting "4.00" finds InvokeRequired true, so Invoke runs
        /// SetTxt("4.00", lblLowerPointValue) on the UI thread and returns only once the label
        /// shows it.
        /// </summary>
        public String LowerPointValue
        {
            set
            {
                if (this.lblLowerPointValue.InvokeRequired == true)
                {
                    SetText d = new SetText(SetTxt);
                    this.lblLowerPointValue.Invoke(d, new object[] { value, this.lblLowerPointValue });
                }
                else
                {
                    this.lblLowerPointValue.Text = value;
                }
            }
        }

        /// <summary>
        /// Both unit labels are created on this control's thread, so testing either of them for
        /// InvokeRequired gives the same answer.
        /// </summary>
        public String LowerPointUnitCode
        {
            set
            {
                if (this.lblUpperPointUnitCode.InvokeRequired == true)
                {
                    SetText d = new SetText(SetTxt);
                    this.lblUpperPointUnitCode.Invoke(d, new object[] { value, this.lblLowerPointUnitCode });
                }
                else
                {
                    this.lblLowerPointUnitCode.Text = value;
                }
            }
        }

        public String UpperPointValue
        {
            set
            {
                if (this.lblUpperPointValue.InvokeRequired == true)
                {
                    SetText d = new SetText(SetTxt);
                    this.lblUpperPointValue.Invoke(d, new object[] { value, this.lblUpperPointValue });
                }
                else
                {
                    this.lblUpperPointValue.Text = value;
                }
            }
        }

        public String UpperPointUnitCode
        {
            set
            {
                if (this.lblUpperPointUnitCode.InvokeRequired == true)
                {
                    SetText d = new SetText(SetTxt);
                    this.lblUpperPointUnitCode.Invoke(d, new object[] { value, this.lblUpperPointUnitCode });
                }
                else
                {
                    this.lblUpperPointUnitCode.Text = value;
                }
            }
        }

        public event EventHandler OnLoad;
        #endregion

        #region Helping Methods

        /// <summary>
        /// The target control is a parameter, so one delegate and one SetTxt serve all four
        /// setters.
        /// </summary>
        private delegate void SetText(string text, Control ctrl);

        private void SetTxt(String text, Control ctrl)
        {
            ctrl.Text = text;
        }

        #endregion

        #region Component Designer generated code

        #region Private Members
        
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblLowerPointLabel;
        private System.Windows.Forms.Label lblUpperPointLabel;
        private System.Windows.Forms.Label lblUpperPointValue;
        private System.Windows.Forms.Label lblLowerPointValue;
        private System.Windows.Forms.Label lblUpperPointUnitCode;
        private System.Windows.Forms.Label lblLowerPointUnitCode;
        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run before any setter is used, because the label fields stay
        /// null until it creates them.
        /// </summary>
        public End()
        {
            InitializeComponent();
        }
        #endregion 
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblLowerPointLabel = new System.Windows.Forms.Label();
            this.lblUpperPointLabel = new System.Windows.Forms.Label();
            this.lblUpperPointValue = new System.Windows.Forms.Label();
            this.lblLowerPointValue = new System.Windows.Forms.Label();
            this.lblUpperPointUnitCode = new System.Windows.Forms.Label();
            this.lblLowerPointUnitCode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblLowerPointLabel
            // 
            this.lblLowerPointLabel.Location = new System.Drawing.Point(13, 18);
            this.lblLowerPointLabel.Name = "lblLowerPointLabel";
            this.lblLowerPointLabel.Size = new System.Drawing.Size(214, 20);
            this.lblLowerPointLabel.Text = "Lower point value";
            // 
            // lblUpperPointLabel
            // 
            this.lblUpperPointLabel.Location = new System.Drawing.Point(13, 91);
            this.lblUpperPointLabel.Name = "lblUpperPointLabel";
            this.lblUpperPointLabel.Size = new System.Drawing.Size(214, 20);
            this.lblUpperPointLabel.Text = "Upper point value";
            // 
            // lblUpperPointValue
            // 
            this.lblUpperPointValue.Location = new System.Drawing.Point(13, 125);
            this.lblUpperPointValue.Name = "lblUpperPointValue";
            this.lblUpperPointValue.Size = new System.Drawing.Size(97, 20);
            this.lblUpperPointValue.Text = "?";
            // 
            // lblLowerPointValue
            // 
            this.lblLowerPointValue.Location = new System.Drawing.Point(13, 47);
            this.lblLowerPointValue.Name = "lblLowerPointValue";
            this.lblLowerPointValue.Size = new System.Drawing.Size(97, 20);
            this.lblLowerPointValue.Text = "?";
            // 
            // lblUpperPointUnitCode
            // 
            this.lblUpperPointUnitCode.Location = new System.Drawing.Point(116, 125);
            this.lblUpperPointUnitCode.Name = "lblUpperPointUnitCode";
            this.lblUpperPointUnitCode.Size = new System.Drawing.Size(111, 20);
            this.lblUpperPointUnitCode.Text = "?";
            // 
            // lblLowerPointUnitCode
            // 
            this.lblLowerPointUnitCode.Location = new System.Drawing.Point(116, 47);
            this.lblLowerPointUnitCode.Name = "lblLowerPointUnitCode";
            this.lblLowerPointUnitCode.Size = new System.Drawing.Size(111, 20);
            this.lblLowerPointUnitCode.Text = "?";
            // 
            // End
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblUpperPointUnitCode);
            this.Controls.Add(this.lblLowerPointUnitCode);
            this.Controls.Add(this.lblUpperPointValue);
            this.Controls.Add(this.lblLowerPointValue);
            this.Controls.Add(this.lblUpperPointLabel);
            this.Controls.Add(this.lblLowerPointLabel);
            this.Name = "End";
            this.Size = new System.Drawing.Size(240, 197);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
