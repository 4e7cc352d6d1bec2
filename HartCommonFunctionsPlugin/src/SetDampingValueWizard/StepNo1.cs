/*
 * One wizard step for changing the damping value: it shows the current value read-only and
 * collects a new one as text. Parsing and checking the input are left to whoever subscribes to
 * ProvidedDampingValueChanged. That code reports its verdict through ProvidedDampingValueIsValid,
 * which also decides whether the set button can be pressed.
 */
using System;
using System.Windows.Forms;
using CommonControls;

namespace HartCommonFunctionsPlugin.SetDampingValueWizard
{
    public partial class StepNo1 : UserControl, IStepNo1
    {
        public StepNo1()
        {
            InitializeComponent();
        } // StepNo1()

        #region IStepNo1 Members

        public event EventHandler BtnSetDampingValueClicked
        {
            add { btnSetDampingValue.Click += value; }
            remove { btnSetDampingValue.Click -= value; }
        } // BtnSetDampingValueClicked

        public event EventHandler<TextEventArgs> ProvidedDampingValueChanged
        {
            add { txtProvidedDampingValue.TextChanged += value; }
            remove { txtProvidedDampingValue.TextChanged -= value; }
        } // ProvidedDampingValueChanged

        #endregion

        #region IStepNo1 Members


        public string CurrentDampingValue
        {
            // Can be set from any thread, because SetText routes the write onto the thread that
            // owns the text box.
            set { SetText(value); }
        }

        public string ProvidedDampingValue
        {
            // Returns the raw text without parsing, so it may be empty or non-numeric.
            get { return txtProvidedDampingValue.Text; }
        }

        public bool ProvidedDampingValueIsValid
        {
            set
            {
                // Marking the box invalid and disabling the button in the same step means the
                // button can never be pressed while the input is rejected.
                txtProvidedDampingValue.IsNotValid = !value;
                btnSetDampingValue.Enabled = value;
            }
        } // ProvidedDampingValueIsValid

        #endregion

        #region SetText

        private delegate void SetTextDelegate(string str);

        private void DoSetText(string str)
        {
            txtCurrentDampingValue.Text = str;
        }

        private void SetText(string str)
        {
            if (txtCurrentDampingValue.InvokeRequired)
            {
                // Invoke blocks the calling thread until DoSetText has finished on the UI thread.
                txtCurrentDampingValue.Invoke(new SetTextDelegate(DoSetText), new object[] { str });
            }
            else
            {
                DoSetText(str);
            }
        } // SetText

        #endregion
    } // StepNo1 : UserControl, IStepNo1
} // namespace
