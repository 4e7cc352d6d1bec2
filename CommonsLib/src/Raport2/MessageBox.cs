/*
 * Shows the standard Windows Forms message box, always with the first button as the default.
 */
using System.Windows.Forms;

namespace Raport2
{
    public class MessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }
    }
}
