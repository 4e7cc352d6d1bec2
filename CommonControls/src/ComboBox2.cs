/*
 * Combo box that colors its background by state, with the invalid color taking precedence over the
 * changed color and the construction-time color used otherwise. ValueChanged carries
 * SelectedValue. It fires on a selection change only when an item is selected and the box has
 * focus, and PerformChangeEvent raises it on demand whatever the focus.
 */
using System;
using OpenNETCF.Windows.Forms;
using System.Drawing;

namespace CommonControls
{
    public class ComboBox2 : OpenNETCF.Windows.Forms.ComboBox2
    {
        public event EventHandler<ObjectEventArgs> ValueChanged;
        bool isChanged;
        bool isNotValid;
        Color oryginalBackColor;
        public ComboBox2()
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

        /// <summary>
        /// Lets code raise ValueChanged for a value it set itself, since such selections skip the
        /// focus-gated event.
        /// </summary>
        public void PerformChangeEvent()
        {
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, new ObjectEventArgs(this.SelectedValue));
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // A null SelectedItem, as when the selection is cleared, or a change made in code
            // without focus raises nothing.
            if (this.ValueChanged != null && this.SelectedItem != null && this.Focused)
            {
                // Focus goes to the parent's first child control before handlers run.
                this.Parent.Controls[0].Focus();
                this.ValueChanged(this, new ObjectEventArgs(this.SelectedValue));
            }
        }

        public Color IsChangedColor { get; set; }
        public Color IsNotValidColor { get; set; }       
    }
}
