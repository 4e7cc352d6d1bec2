/*
 * Shows the process value currently read for the upper calibration point and collects a new value
 * and unit to apply. The caller pushes the live reading through CurrentPvValue, which may arrive
 * from a worker thread and is moved onto the UI thread. The caller also fills the unit list with
 * SetDataSource, and only after that can NewPvValueUnitCode select a unit. The Set button and
 * edits to the new value are exposed as events, and the caller reads NewPvValue, flags it and
 * enables the button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonControls;

namespace DALDARAInputCalibrationPlugin.CalibrationWizard.UpperPointStep
{
    using TextEventArgs = CommonControls.TextEventArgs;
    public class SetUpperPointValue : UserControl, ISetUpperPointValueStep
    {
        #region Private Members
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCurrentPvUnitCode;
        private CommonControls.ComboBox2 cbxNewPvUnitCode;
        private CommonControls.TextBox tbxNewPvValue;
        private CommonControls.TextBox tbxCurrentPvValue;
        private System.Windows.Forms.Label lblNewPvValue;
        private System.Windows.Forms.Label lblCurrentPvValue;
        private System.Windows.Forms.Button btnSetNewPvValue;
        #endregion

        #region Private Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCurrentPvUnitCode = new System.Windows.Forms.Label();
            this.cbxNewPvUnitCode = new CommonControls.ComboBox2();
            this.tbxNewPvValue = new CommonControls.TextBox();
            this.tbxCurrentPvValue = new CommonControls.TextBox();
            this.lblNewPvValue = new System.Windows.Forms.Label();
            this.lblCurrentPvValue = new System.Windows.Forms.Label();
            this.btnSetNewPvValue = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCurrentPvUnitCode
            // 
            this.lblCurrentPvUnitCode.Location = new System.Drawing.Point(125, 49);
            this.lblCurrentPvUnitCode.Name = "lblCurrentPvUnitCode";
            this.lblCurrentPvUnitCode.Size = new System.Drawing.Size(100, 20);
            this.lblCurrentPvUnitCode.Text = "?";
            // 
            // cbxNewPvUnitCode
            // 
            this.cbxNewPvUnitCode.BackColor = System.Drawing.SystemColors.Window;
            this.cbxNewPvUnitCode.DisplayMember = "Name";
            this.cbxNewPvUnitCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxNewPvUnitCode.IsChangedColor = System.Drawing.Color.Yellow;
            this.cbxNewPvUnitCode.IsNotValidColor = System.Drawing.Color.Red;
            this.cbxNewPvUnitCode.Location = new System.Drawing.Point(125, 113);
            this.cbxNewPvUnitCode.Name = "cbxNewPvUnitCode";
            this.cbxNewPvUnitCode.Size = new System.Drawing.Size(100, 22);
            this.cbxNewPvUnitCode.TabIndex = 14;
            this.cbxNewPvUnitCode.ValueMember = "Name";
            // 
            // tbxNewPvValue
            // 
            this.tbxNewPvValue.Location = new System.Drawing.Point(15, 114);
            this.tbxNewPvValue.Name = "tbxNewPvValue";
            this.tbxNewPvValue.Size = new System.Drawing.Size(100, 21);
            this.tbxNewPvValue.TabIndex = 13;
            this.tbxNewPvValue.Text = "0";
            // 
            // tbxCurrentPvValue
            // 
            this.tbxCurrentPvValue.Location = new System.Drawing.Point(15, 48);
            this.tbxCurrentPvValue.Name = "tbxCurrentPvValue";
            this.tbxCurrentPvValue.Size = new System.Drawing.Size(100, 21);
            this.tbxCurrentPvValue.TabIndex = 12;
            // 
            // lblNewPvValue
            // 
            this.lblNewPvValue.Location = new System.Drawing.Point(15, 91);
            this.lblNewPvValue.Name = "lblNewPvValue";
            this.lblNewPvValue.Size = new System.Drawing.Size(210, 20);
            this.lblNewPvValue.Text = "New Pv value";
            // 
            // lblCurrentPvValue
            // 
            this.lblCurrentPvValue.Location = new System.Drawing.Point(15, 25);
            this.lblCurrentPvValue.Name = "lblCurrentPvValue";
            this.lblCurrentPvValue.Size = new System.Drawing.Size(210, 20);
            this.lblCurrentPvValue.Text = "Current Pv value";
            // 
            // btnSetNewPvValue
            // 
            this.btnSetNewPvValue.Location = new System.Drawing.Point(153, 152);
            this.btnSetNewPvValue.Name = "btnSetNewPvValue";
            this.btnSetNewPvValue.Size = new System.Drawing.Size(72, 20);
            this.btnSetNewPvValue.TabIndex = 10;
            this.btnSetNewPvValue.Text = "Set";
            // 
            // SetUpperPointValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblCurrentPvUnitCode);
            this.Controls.Add(this.cbxNewPvUnitCode);
            this.Controls.Add(this.tbxNewPvValue);
            this.Controls.Add(this.tbxCurrentPvValue);
            this.Controls.Add(this.lblNewPvValue);
            this.Controls.Add(this.lblCurrentPvValue);
            this.Controls.Add(this.btnSetNewPvValue);
            this.Name = "SetUpperPointValue";
            this.Size = new System.Drawing.Size(240, 197);
            this.ResumeLayout(false);
        }

        private delegate void SetText(string txt, Control ctrl);

        private void SetTxt(String txt, Control ctrl)
        {
            ctrl.Text = txt;
        }

        private delegate void SetTextCallback(string text);

        /// <summary>
        /// Called directly on the UI thread; from another thread it routes through SetTxt with
        /// Invoke, and any control of this form can do the marshalling because all of them share
        /// one owning thread.
        /// </summary>
        private void SetCurrentPvValue(String value)
        {
            if (this.tbxCurrentPvValue.InvokeRequired == true)
            {
                SetText d = new SetText(SetTxt);
                this.lblCurrentPvValue.Invoke(d, new object[] { value, this.tbxCurrentPvValue });
            }
            else
            {
                this.tbxCurrentPvValue.Text = value;
            }
        }
        
        #endregion

        #region Constructors
        public SetUpperPointValue()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Both members name the Name column, so the list shows unit names and SelectedValue is a
        /// name as well, which is why NewPvValueUnitCode takes a unit name.
        /// </summary>
        public void SetDataSource(LookUpDataSet lookUpDataSet)
        {
            this.cbxNewPvUnitCode.DisplayMember = "Name";
            this.cbxNewPvUnitCode.ValueMember = "Name";
            this.cbxNewPvUnitCode.DataSource = lookUpDataSet.UnitsCodesValues;
        }
        #endregion

        #region Accessors

        /// <summary>
        /// Subscriptions go straight to the button's Click, so handlers receive the button, not
        /// this control, as sender.
        /// </summary>
        public event EventHandler OnBtnWriteNewPvValueClicked
        {
            add { this.btnSetNewPvValue.Click += value; }
            remove { this.btnSetNewPvValue.Click -= value; }
        }

        public event EventHandler<TextEventArgs> NewPvValueChange
        {
            add { this.tbxNewPvValue.TextChanged += value; }
            remove { this.tbxNewPvValue.TextChanged -= value; }
        }

        public Boolean NewPvValueInvalid
        {
            set { this.tbxNewPvValue.IsNotValid = value; }
        }

        public Boolean NewPvValueChanged
        {
            set { this.tbxNewPvValue.IsChanged = value; }
        }

        public string NewPvValue
        {
            get { return tbxNewPvValue.Text; }
        }

        /// <summary>
        /// Matches an entry by its Name; it has nothing to match until SetDataSource has bound the
        /// list.
        /// </summary>
        public string NewPvValueUnitCode
        {
            set { this.cbxNewPvUnitCode.SelectedValue = value; }
        }

        /// <summary>
        /// From a worker thread, Invoke blocks the caller until SetCurrentPvValue has run on the UI
        /// thread, where InvokeRequired is false and the text is written directly.
        /// </summary>
        public String CurrentPvValue
        {
            set
            {
                if (this.tbxCurrentPvValue.InvokeRequired == true)
                {
                    SetTextCallback d = new SetTextCallback(SetCurrentPvValue);
                    this.tbxCurrentPvValue.Invoke(d, new object[] { value });
                }
                else
                {
                    SetCurrentPvValue(value);
                }
            }
        }

        public String CurrentPvUnitCode
        {
            set { this.lblCurrentPvUnitCode.Text = value; }
        }

        public Boolean SetOperationEnabled
        {
            set { this.btnSetNewPvValue.Enabled = value; }
        }

        public event EventHandler OnLoad;
        #endregion
    }
}
