/*
 * Supplies a progress callback that discards range, text and step updates, forwards Invoke calls
 * to the owner control, and exposes the owner's window handle so dialogs can use it as parent.
 * Calling either End overload sets a manual-reset event, after which IsAborting stays true for the
 * object's lifetime.
 */
using System;
using System.Windows.Forms;

namespace DALDARAInputCalibrationPlugin
{
    public class NullProgressView : Progress.IProgressCallback, System.Windows.Forms.IWin32Window
    {
        readonly Control owner;
        readonly System.Threading.ManualResetEvent abortEvent = new System.Threading.ManualResetEvent(false);

        public NullProgressView(Control owner)
        {
            this.owner = owner;
        }

        public object Invoke(Delegate delegat, params object[] args)
        {
            return owner.Invoke(delegat, args);
        }

        public void Begin(int minimum, int maximum)
        {
        }

        public void Begin()
        {
        }

        public void SetRange(int minimum, int maximum)
        {
        }

        public void SetText(string text)
        {
        }

        public void StepTo(int val)
        {
        }

        public void Increment(int val)
        {
        }

        public bool IsAborting
        {
            // A zero timeout polls the event without blocking, and nothing resets it, so once End
            // has run every later read returns true.
            get { return abortEvent.WaitOne(0, false); }
        }

        public void End()
        {
            AbortWork();
        }

        public void End(DialogResult result)
        {
            AbortWork();
        }
        public IntPtr Handle
        {
            get { return owner.Handle; }
        }

        private void AbortWork()
        {
            abortEvent.Set();
        }
    }
}
