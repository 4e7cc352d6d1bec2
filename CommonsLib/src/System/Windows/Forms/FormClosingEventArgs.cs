/*
 * Defines form-closing event arguments: a cancellable CancelEventArgs that also carries the
 * CloseReason fixed at construction, plus the matching handler delegate.
 */
namespace System.Windows.Forms
{
    public delegate void FormClosingEventHandler(object sender, FormClosingEventArgs e);
    public class FormClosingEventArgs : ComponentModel.CancelEventArgs
    {
        CloseReason reason;
       
        public FormClosingEventArgs(CloseReason closeReason, bool cancel)
            : base(cancel)
        {
            this.reason = closeReason;
        }

        public CloseReason CloseReason
        {
            get{ return reason; }
        }
    }
}
