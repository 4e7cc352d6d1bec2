/*
 * Provides a progress callback for the calibration wizard that is bound to a WizardView. Invoke
 * passes delegates to the wizard, and Handle lets dialogs use the wizard as their parent. Range,
 * text and step calls are ignored, and both End overloads go through AbortWork.
 */
using System;
using System.Windows.Forms;

namespace DALDARAInputCalibrationPlugin.CalibrationWizard
{
    public class NullProgressView : Progress.IProgressCallback, IWin32Window
    {
        private CommonWizard.WizardView owner;
        private System.Threading.ManualResetEvent abortEvent = new System.Threading.ManualResetEvent(false);


        public NullProgressView(CommonWizard.WizardView owner)
        {
            this.owner = owner;
        }

        #region IProgress Members

        public object Invoke(Delegate delegat, params object[] args)
        {
            return owner.Invoke(delegat, args);
        }

        public void Begin(int minimum, int maximum)
        { }

        public void Begin()
        { }

        public void SetRange(int minimum, int maximum)
        { }

        public void SetText(string text)
        { }

        public void StepTo(int val)
        { }

        public void Increment(int val)
        { }

        public bool IsAborting
        {
            // Polls the event with a zero timeout, so a caller that checks for abort inside a loop
            // never blocks here.
            get { return abortEvent.WaitOne(0, false); }
        }

        public void End()
        {
            AbortWork();
        }

        public void End(DialogResult dialogResult)
        {
            AbortWork();
        }

        #endregion

        private void AbortWork()
        { }

        #region IWin32Window Members

        public IntPtr Handle
        {
            get { return owner.Handle; }
        }

        #endregion
    }
}
