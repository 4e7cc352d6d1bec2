/*
 * Extends the WinForms track bar with the shared flag-driven background highlight, and with a
 * ValueChanged event that reports the slider's integer position as a ChangeContrastEventArg.
 */
using System;
using System.Windows.Forms;

using System.Drawing;

namespace CommonControls
{
    public class TrackBar : System.Windows.Forms.TrackBar
    {

        public event EventHandler<ChangeContrastEventArg> ValueChanged;
        bool isChanged;
        bool isNotValid;
        /// <summary>
        /// Background captured at construction and restored once both flags are false.
        /// </summary>
        Color oryginalBackColor;


        public TrackBar()
        {
            this.oryginalBackColor = this.BackColor;
            this.IsChangedColor = Color.Yellow;
            this.IsNotValidColor = Color.Red;
            // Mono raises the base class's ValueChanged without calling OnValueChanged.
            base.ValueChanged += delegate { this.OnValueChanged(EventArgs.Empty); };
        }

        private void UpdateBackColor()
        {
            if (this.isNotValid)
            {
                this.BackColor = this.IsNotValidColor;
            }
            else if (this.isChanged)
            {
                this.BackColor = this.IsChangedColor;
            }
            else
            {
                this.BackColor = this.oryginalBackColor;
            }
        }
        public bool IsChanged
        {
            set
            {
                this.isChanged = value;
                this.UpdateBackColor();
            }
        }
        public bool IsNotValid
        {
            set
            {
                this.isNotValid = value;
                this.UpdateBackColor();
            }
        }


        /// <summary>
        /// Reports Value as Contrast, so a slider moved to 40 delivers Contrast 40, and the
        /// inherited ValueChanged event is not raised from here.
        /// </summary>
        protected override void OnValueChanged(EventArgs e)
        {
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, new ChangeContrastEventArg(this.Value));
            }
        }

        public Color IsChangedColor { get; set; }
        public Color IsNotValidColor { get; set; }
    }
}
