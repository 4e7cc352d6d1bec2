// Stand-in for OpenNETCF.Windows.Forms.CheckBox2 (OpenNETCF Smart Device Framework): the desktop
// CheckBox plus the two members Raport2 sets, a border around the control and the colour of the box.
using System.Drawing;
using System.Windows.Forms;

namespace OpenNETCF.Windows.Forms
{
    public class CheckBox2 : System.Windows.Forms.CheckBox
    {
        private BorderStyle borderStyle = BorderStyle.None;
        private Color checkBoxColor = SystemColors.ControlText;

        public BorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Invalidate(); }
        }

        public Color CheckBoxColor
        {
            get { return checkBoxColor; }
            set { checkBoxColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The desktop box is already drawn in the text colour; another colour outlines it.
            if (checkBoxColor != SystemColors.ControlText && CheckAlign == ContentAlignment.MiddleLeft)
            {
                using (Pen pen = new Pen(checkBoxColor))
                    e.Graphics.DrawRectangle(pen, 0, (Height - 13) / 2, 12, 12);
            }
            if (borderStyle != BorderStyle.None)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, ForeColor,
                    borderStyle == BorderStyle.Fixed3D ? ButtonBorderStyle.Inset : ButtonBorderStyle.Solid);
        }
    }
}
