/*
 * Check box whose background shows its state: the invalid color wins over the changed color, and
 * with neither flag set the color captured at construction returns. ValueChanged carries the new
 * Checked value and fires only for a change made while the box has focus, after focus has moved to
 * the parent.
 */
using System;
using OpenNETCF.Windows.Forms;
using System.Drawing;

namespace CommonControls
{
    public class CheckBox2 : OpenNETCF.Windows.Forms.CheckBox2
    {
        public event EventHandler<ObjectEventArgs> ValueChanged;
        bool isChanged;
        bool isNotValid;
        Color oryginalBackColor;

        public CheckBox2()
        {
            // Captured once, so a BackColor set later is lost when both flags clear.
            this.oryginalBackColor = this.BackColor;
            this.IsChangedColor = Color.Yellow;
            this.IsNotValidColor = Color.Red;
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


        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            // A check state set in code while the box lacks focus raises no ValueChanged.
            if (this.ValueChanged != null && this.Focused)
            {
                this.Parent.Focus();
                this.ValueChanged(this, new ObjectEventArgs(this.Checked));
            }
        }

        public Color IsChangedColor { get; set; }
        public Color IsNotValidColor { get; set; }       
    }
}
