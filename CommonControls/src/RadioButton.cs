/*
 * Extends the WinForms radio button with a background highlight set through two write-only flags,
 * and with a ValueChanged event that passes the button's Tag. Setting either flag recolors the
 * control immediately.
 */
using System;
using System.Windows.Forms;

using System.Drawing;
 
namespace CommonControls
{
    public class RadioButton : System.Windows.Forms.RadioButton 
    {
        public event EventHandler<ObjectEventArgs> ValueChanged;
        bool isChanged;
        bool isNotValid;
        /// <summary>
        /// Background captured in the constructor and restored whenever both flags are false.
        /// </summary>
        Color oryginalBackColor;

        public RadioButton()
        {
            this.oryginalBackColor = this.BackColor;
            this.IsChangedColor = Color.Yellow;
            this.IsNotValidColor = Color.Red;
        }

        /// <summary>
        /// Invalid wins over changed, so with both flags true the control shows IsNotValidColor.
        /// </summary>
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
        /// Fires only on the transition to checked, so within a group only the newly selected
        /// button reports, handing over its Tag.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (this.ValueChanged != null && this.Checked==true)
            {
                this.ValueChanged(this, new ObjectEventArgs(this.Tag));
            }
        }
        

        public Color IsChangedColor { get; set; }
        public Color IsNotValidColor { get; set; }
    }
}
