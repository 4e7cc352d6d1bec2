/*
 * Shows the current lower-point value and unit, and lets the user enter a new value and unit, all
 * through ISetLowerPointValueView. The event accessors pass subscriptions straight to the button,
 * text box and combo box, so the handlers see those controls as the sender. The setters for the
 * current value and unit use Invoke to move the write onto the UI thread when they are called from
 * another thread. SetDataSource must run before NewPvValueUnitCode can select a unit, because it
 * fills the combo box's items.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonControls;

namespace DALDARAInputCalibrationPlugin.CalibrationWizard.LowerPointStep
{
    using TextEventArgs = CommonControls.TextEventArgs;
    public class SetLowerPointValue : UserControl, ISetLowerPointValueView
    {
        /// <summary>
        /// Lets one marshalled method, SetTxt, write the Text of any control, so both current-value
        /// fields can share it.
        /// </summary>
        private delegate void SetText(string txt, Control ctrl);
        private delegate void SetTextCallback(string text);

        private IContainer components;
        private Button btnSetNewPvValue;
        private Label lblCurrentPvValue;
        private Label lblNewPvValue;
        private CommonControls.TextBox tbxCurrentPvValue;
        private CommonControls.TextBox tbxNewPvValue;
        private CommonControls.ComboBox2 cbxNewPvUnitCode;
        private Label lblCurrentPvUnitCode;
        private BindingSource lookUpDataSetBindingSource;
        private BindingSource unitsCodesValuesBindingSource;
        private EventHandler loadHandlers;

        public SetLowerPointValue()
        {
            InitializeComponent();
        }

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
            this.components = new Container();
            this.btnSetNewPvValue = new Button();
            this.lblCurrentPvValue = new Label();
            this.lblNewPvValue = new Label();
            this.tbxCurrentPvValue = new CommonControls.TextBox();
            this.tbxNewPvValue = new CommonControls.TextBox();
            this.lookUpDataSetBindingSource = new BindingSource(this.components);
            this.unitsCodesValuesBindingSource = new BindingSource(this.components);
            this.cbxNewPvUnitCode = new CommonControls.ComboBox2();
            this.lblCurrentPvUnitCode = new Label();
            ((ISupportInitialize)this.lookUpDataSetBindingSource).BeginInit();
            ((ISupportInitialize)this.unitsCodesValuesBindingSource).BeginInit();
            this.SuspendLayout();
            // 
            // btnSetNewPvValue
            // 
            this.btnSetNewPvValue.Location = new Point(152, 149);
            this.btnSetNewPvValue.Name = "btnSetNewPvValue";
            this.btnSetNewPvValue.Size = new Size(72, 20);
            this.btnSetNewPvValue.TabIndex = 0;
            this.btnSetNewPvValue.Text = "Set";
            // 
            // lblCurrentPvValue
            // 
            this.lblCurrentPvValue.Location = new Point(14, 22);
            this.lblCurrentPvValue.Name = "lblCurrentPvValue";
            this.lblCurrentPvValue.Size = new Size(210, 20);
            this.lblCurrentPvValue.Text = "Current Pv value";
            // 
            // lblNewPvValue
            // 
            this.lblNewPvValue.Location = new Point(14, 88);
            this.lblNewPvValue.Name = "lblNewPvValue";
            this.lblNewPvValue.Size = new Size(210, 20);
            this.lblNewPvValue.Text = "New Pv value";
            // 
            // tbxCurrentPvValue
            // 
            this.tbxCurrentPvValue.Location = new Point(14, 45);
            this.tbxCurrentPvValue.Name = "tbxCurrentPvValue";
            this.tbxCurrentPvValue.Size = new Size(100, 21);
            this.tbxCurrentPvValue.TabIndex = 3;
            // 
            // tbxNewPvValue
            // 
            this.tbxNewPvValue.Location = new Point(14, 111);
            this.tbxNewPvValue.Name = "tbxNewPvValue";
            this.tbxNewPvValue.Size = new Size(100, 21);
            this.tbxNewPvValue.TabIndex = 6;
            this.tbxNewPvValue.Text = "0";
            // 
            // lookUpDataSetBindingSource
            // 
            this.lookUpDataSetBindingSource.DataSource = typeof(LookUpDataSet);
            // 
            // unitsCodesValuesBindingSource
            // 
            this.unitsCodesValuesBindingSource.DataMember = "UnitsCodesValues";
            this.unitsCodesValuesBindingSource.DataSource = this.lookUpDataSetBindingSource;
            // 
            // cbxNewPvUnitCode
            // 
            this.cbxNewPvUnitCode.BackColor = SystemColors.Window;
            this.cbxNewPvUnitCode.ForeColor = SystemColors.WindowText;
            this.cbxNewPvUnitCode.IsChangedColor = Color.Yellow;
            this.cbxNewPvUnitCode.IsNotValidColor = Color.Red;
            this.cbxNewPvUnitCode.Location = new Point(124, 110);
            this.cbxNewPvUnitCode.Name = "cbxNewPvUnitCode";
            this.cbxNewPvUnitCode.Size = new Size(100, 22);
            this.cbxNewPvUnitCode.TabIndex = 7;
            // 
            // lblCurrentPvUnitCode
            // 
            this.lblCurrentPvUnitCode.Location = new Point(124, 46);
            this.lblCurrentPvUnitCode.Name = "lblCurrentPvUnitCode";
            this.lblCurrentPvUnitCode.Size = new Size(100, 20);
            this.lblCurrentPvUnitCode.Text = "?";
            // 
            // SetLowerPointValue
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.lblCurrentPvUnitCode);
            this.Controls.Add(this.cbxNewPvUnitCode);
            this.Controls.Add(this.tbxNewPvValue);
            this.Controls.Add(this.tbxCurrentPvValue);
            this.Controls.Add(this.lblNewPvValue);
            this.Controls.Add(this.lblCurrentPvValue);
            this.Controls.Add(this.btnSetNewPvValue);
            this.Name = "SetLowerPointValue";
            this.Size = new Size(240, 197);
            ((ISupportInitialize)this.lookUpDataSetBindingSource).EndInit();
            ((ISupportInitialize)this.unitsCodesValuesBindingSource).EndInit();
            this.ResumeLayout(false);
        }

        #region ISetLowerPointValueView Members

        public void SetDataSource(LookUpDataSet lookUpDataSet)
        {
            // Display and value both use the Name column, so the string passed to
            // NewPvValueUnitCode must be a unit name exactly as it is shown.
            this.cbxNewPvUnitCode.DisplayMember = "Name";
            this.cbxNewPvUnitCode.ValueMember = "Name";

            // DataSource is set after the member names so that binding uses them at once.
            this.cbxNewPvUnitCode.DataSource = lookUpDataSet.UnitsCodesValues;
        }

        /// <summary>
        /// Handlers are attached to the Set button's Click, so their sender is the button.
        /// </summary>
        public event EventHandler OnBtnWriteNewPvValueClicked
        {
            add { this.btnSetNewPvValue.Click += value; }
            remove { this.btnSetNewPvValue.Click -= value; }
        }

        /// <summary>
        /// Handlers go directly on the text box's TextChanged, so they fire on every edit,
        /// including keystrokes.
        /// </summary>
        public event EventHandler<TextEventArgs> NewPvValueChange
        {
            add { this.tbxNewPvValue.TextChanged += value; }
            remove { this.tbxNewPvValue.TextChanged -= value; }
        }

        public event EventHandler<ObjectEventArgs> NewPvUnitCodeChange
        {
            add { this.cbxNewPvUnitCode.ValueChanged += value; }
            remove { this.cbxNewPvUnitCode.ValueChanged -= value; }
        }

        /// <summary>
        /// Write-only: the caller sets the new-value box's flags here and reads nothing back.
        /// </summary>
        public bool NewPvValueInvalid
        {
            set { this.tbxNewPvValue.IsNotValid = value; }
        }

        public bool NewPvValueChanged
        {
            set { this.tbxNewPvValue.IsChanged = value; }
        }

        public string NewPvValue
        {
            get { return this.tbxNewPvValue.Text; }
        }

        public string NewPvValueUnitCode
        {
            set { this.cbxNewPvUnitCode.SelectedValue = value; }
        }

        public string CurrentPvValue
        {
            set
            {
                // From a worker thread, Invoke runs the callback on the UI thread and blocks the
                // caller until the text is written.
                if (this.tbxCurrentPvValue.InvokeRequired)
                {
                    SetTextCallback d = new SetTextCallback(SetCurrentPvValue);
                    this.tbxCurrentPvValue.Invoke(d, new object[] { value });
                    return;
                }

                SetCurrentPvValue(value);
            }
        }

        private void SetCurrentPvValue(string value)
        {
            // When reached through the callback, InvokeRequired is false and the else branch
            // writes the text; the Invoke branch only runs on a direct call from another thread.
            if (this.tbxCurrentPvValue.InvokeRequired)
            {
                SetText d = new SetText(this.SetTxt);

                this.lblCurrentPvValue.Invoke(d, new object[] { value, this.tbxCurrentPvValue });
               
            }
            else
                this.tbxCurrentPvValue.Text = value;

        }

        public string CurrentPvUnitCode
        {
            set
            {
                // Same marshalling as CurrentPvValue, but done in one step through SetTxt.
                if (this.lblCurrentPvUnitCode.InvokeRequired)
                {
                    SetText d = new SetText(this.SetTxt);

                    this.lblCurrentPvUnitCode.Invoke(d, new object[] { value, this.lblCurrentPvUnitCode });
                   
                }
                else
                    this.lblCurrentPvUnitCode.Text = value;
            }
        }

        private void SetTxt(string txt, Control ctrl)
        {
            ctrl.Text = txt;
        }

        /// <summary>
        /// A disabled button raises no Click, so OnBtnWriteNewPvValueClicked handlers do not run.
        /// </summary>
        public bool SetOperationEnabled
        {
            set { this.btnSetNewPvValue.Enabled = value; }
        }

        public event EventHandler OnLoad
        {
            add { this.loadHandlers += value; }
            remove { this.loadHandlers -= value; }
        }
        #endregion
    }
}
