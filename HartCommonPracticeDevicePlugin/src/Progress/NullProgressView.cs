/*
 * Acts as a progress callback that does nothing: range, text and step calls are ignored, End does
 * nothing, and the window handle comes from the owning main view so dialogs can still be parented
 * to it.
 */
using System;
using Raport2_Application.MainForm;
using System.Threading;
using System.Windows.Forms;

namespace Progress
{
    public class NullProgressView : IProgressCallback, IWin32Window
    {
        private IMainView owner;

        private ManualResetEvent abortEvent = new ManualResetEvent(false);

        public NullProgressView(IMainView owner)
        {
            this.owner = owner;
        }

        public object Invoke(Delegate delegat, params object[] args)
        {
            // Always throws, so callers must not marshal work through this reporter.
            throw new Exception("Nie zaimplementowane!");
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
            get
            {
                // abortEvent starts unsignalled and this class never sets it, so this is always
                // false; WaitOne(0) checks without blocking.
                return abortEvent.WaitOne(0, false);
            }
        }

        public void End()
        {
            AbortWork();
        }

        public void End(DialogResult result)
        {
            AbortWork();
        }

        private void AbortWork()
        {

        }

        #region IWin32Window Members

        public IntPtr Handle
        {
            get
            {
                // Reads owner on every call, so a null owner passed to the constructor throws
                // here.
                return owner.Handle;
            }
        }

        #endregion
    }
}
