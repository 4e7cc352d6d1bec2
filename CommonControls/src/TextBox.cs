/*
 * Extends the WinForms text box with the flag-driven background highlight shared by the controls
 * here, and with a TextChanged event carrying the current text that callers can also raise without
 * editing the text.
 */
using System;
using System.Windows.Forms;

using System.Drawing;

namespace CommonControls
{
    public class TextBox : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// Hides the inherited TextChanged event, so code holding a base-class reference subscribes
        /// to the inherited one instead.
        /// </summary>
        public event EventHandler<TextEventArgs> TextChanged;

        bool isChanged;
        bool isNotValid;
        Color oryginalBackColor;

        public TextBox()
        {
            this.oryginalBackColor = this.BackColor;
            this.IsChangedColor = Color.Yellow;
            this.IsNotValidColor = Color.Red;
        }

        /// <summary>
        /// Invalid takes precedence over changed, and with both flags cleared the background
        /// captured in the constructor returns.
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

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (this.TextChanged != null)
                this.TextChanged(this, new TextEventArgs(this.Text));
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // Triggers an extra notification only when the stored text ends up differing from
                // the assigned value.
                if (base.Text != value)
                    this.OnTextChanged(new EventArgs());
            }
        }

        /// <summary>
        /// Forces a notification with the unchanged current text, and handlers of the inherited
        /// event receive null as their event data.
        /// </summary>
        public void PerformChangeEvent()
        {
            this.OnTextChanged(null);
        }

        public Color IsChangedColor { get; set; }
        public Color IsNotValidColor { get; set; }
        
    }
}
