/*
 * Text-box form of the filtration control. The user types a filtration value, each text change is
 * reported through FiltrationChange, and Filtration reads the typed value back as a byte. The
 * quick and precise label texts are stored only to satisfy the interface and are never displayed.
 */
using System;
using CommonControls;
using System.Windows.Forms;
using DalmeLio.Properties;
using System.Drawing;

namespace DalmeLio
{
    public class FiltrationEditBoxControl : UserControl, IFiltrationControl
    {
        #region Events handing

        private event EventHandler<ObjectEventArgs> filtrationChanged;
        public event EventHandler<ObjectEventArgs> FiltrationChange
        {
            add
            {
                filtrationChanged += value;
            }
            remove
            {
                filtrationChanged -= value;
            }
        }


        #endregion Event handling

        #region Fields

        /// <summary>
        /// Kept only so the interface getters return what was last assigned. No control shows them,
        /// and both read as empty until they are set.
        /// </summary>
        private string quicklyLabel = "";
        private string preciselyLabel = "";

        #endregion Fields

        #region Constructors

        public FiltrationEditBoxControl()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        private byte filtration;
        public byte Filtration
        {
            // Returns the typed text when it parses as a byte, otherwise the last value set. For
            // example, "42" gives 42, while "300", "-1" or an empty box fall back to the stored
            // field, which is 0 until the setter runs.
            get { byte parsed; return byte.TryParse(filtrationTextBox.Text, out parsed) ? parsed : filtration; }
            set 
            { 
                filtration = value;
                filtrationTextBox.Text = value.ToString();
                filtrationTextBox.PerformChangeEvent();
            }
        }

        public bool IsChanged
        {
            set { filtrationTextBox.IsChanged = value; }
        }

        public bool IsNotValid
        {
            set { filtrationTextBox.IsNotValid = value; }
        }

        /// <summary>
        /// Always reports TextBox; assigning another type has no effect.
        /// </summary>
        public FiltrationControlType ControlType
        {
            get { return FiltrationControlType.TextBox; }
            set { }
        }

        public object Tag
        {
            get { return filtrationTextBox.Tag; }
            set { filtrationTextBox.Tag = value; }
        }

        public string QuicklyLabel
        {
            get { return quicklyLabel; }
            set { quicklyLabel = value; }
        }

        public string PreciselyLabel
        {
            get { return preciselyLabel; }
            set { preciselyLabel = value; }
        }

        #endregion Properties
        #region Events handling

        private void FiltrationEditBoxControl_Resize(object sender, EventArgs e)
        {
            // Centres the text box vertically. With the designer height of 62 and a 20-pixel box,
            // (62 - 20) / 2 gives 21, which is the designer's own Y position.
            int newYPosition = (this.ClientRectangle.Height - filtrationTextBox.Height) / 2;
            filtrationTextBox.Location = new Point(filtrationTextBox.Location.X, newYPosition);

        }

        private void filtrationTextBox_TextChanged(object sender, TextEventArgs e)
        {
            // Passes the raw text rather than a parsed byte, so subscribers receive whatever was
            // typed, including text that is not a number.
            if (filtrationChanged != null)
                filtrationChanged(sender, new ObjectEventArgs(filtrationTextBox.Text));
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CommonControls.TextBox filtrationTextBox;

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.filtrationTextBox = new CommonControls.TextBox();
            this.SuspendLayout();
            // 
            // filtrationTextBox
            // 
            this.filtrationTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            this.filtrationTextBox.Location = new System.Drawing.Point(15, 21);
            this.filtrationTextBox.Name = "filtrationTextBox";
            this.filtrationTextBox.Size = new System.Drawing.Size(141, 20);
            this.filtrationTextBox.TabIndex = 0;
            this.filtrationTextBox.TextChanged += new System.EventHandler<CommonControls.TextEventArgs>(this.filtrationTextBox_TextChanged);
            // 
            // FiltrationEditBoxControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.filtrationTextBox);
            this.Name = "FiltrationEditBoxControl";
            this.Size = new System.Drawing.Size(275, 62);
            this.Resize += new System.EventHandler(this.FiltrationEditBoxControl_Resize);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
