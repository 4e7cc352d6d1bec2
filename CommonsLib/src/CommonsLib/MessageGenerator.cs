/*
 * Turns an exception and every exception nested in its InnerException chain into one text block
 * and shows it in an OK-only error message box, and wraps MessageBox.Show for plain messages with
 * the first button as default. The returned DialogResult is whatever MessageBox.Show gives back.
 */
using System;
using System.Windows.Forms;
using System.Text;
using CommonsLib.Properties;

namespace CommonsLib
{
    public class MessageGenerator
    {
        /// <summary>
        /// Displays the exception message together with its inner exception messages
        /// </summary>
        public static DialogResult DisplayErrorMessage(Exception exception)
        {
            string caption = Resource.Exception;
            StringBuilder messages = new StringBuilder();
            // A do-while, so the outermost message is always written; the exception must not be
            // null, or reading Message throws. Outer "A" with inner "B" yields "A", a blank line,
            // the inner-exception label, then "B".
            do
            {
                messages.AppendLine(exception.Message);
                exception = exception.InnerException;
                if (exception != null)
                {
                    messages.AppendLine();
                    // The label is passed as a composite format string with no arguments, so it
                    // must hold no brace placeholders.
                    messages.AppendFormat(Resource.InnerException);
                    messages.AppendLine();
                }
            }
            while (exception != null);
            return MessageBox.Show(messages.ToString(), caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult DisplayErrorMessage(IWin32Window owner, Exception exception)
        {
            string caption = Resource.Exception;
            StringBuilder messages = new StringBuilder();
            do
            {
                messages.AppendLine(exception.Message);
                exception = exception.InnerException;
                if (exception != null)
                {
                    messages.AppendLine();
                    messages.AppendFormat(Resource.InnerException);
                    messages.AppendLine();
                }
            }
            while (exception != null);
            return MessageBox.Show(messages.ToString(), caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

		public static DialogResult DisplayMessage(IWin32Window owner, string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(message, caption, buttons, icon, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult DisplayMessage(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(message, caption, buttons, icon, MessageBoxDefaultButton.Button1);
		}

		/// <summary>
		/// Recurses through the InnerException chain down to the innermost exception, passing
		/// category unchanged.
		/// </summary>
		public static void LogExceptionMessage(Exception e, string category)
		{
			if (e.InnerException != null)
				LogExceptionMessage(e.InnerException, category);
		}
    }
}
