/*
 * Wizard step view that shows PV, percent of range and loop current in read-only boxes, along with
 * a PV unit, a status line and a configurable action button with a description. The value setters
 * first wait on a ManualResetEvent. They then marshal to the UI thread with Invoke when called
 * from another thread, so a background reader can be held back while the event is unsignaled. The
 * button's Click is exposed as SetValuesClicked.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.ComponentModel;
using CommonControls;

namespace HartCommonFunctionsPlugin.SetRangeWizard
{
    public partial class SecondStep : UserControl, ISecondStep
    {
        /// <summary>
        /// Starts signaled, so WaitOne in the setters returns at once. Only code that resets this
        /// event makes them block, and nothing in this class resets it.
        /// </summary>
        private ManualResetEvent reset;

        public SecondStep()
        {
            InitializeComponent();
            this.reset = new ManualResetEvent(false);
            this.reset.Set();
        }

        private delegate void SetTxtHandler(string txt, CommonControls.TextBox box);
        private delegate void SetLabelHandler(string txt, Label lbl);
        private delegate void SetText(string text, Color color);

        private void SetValue(string txt, CommonControls.TextBox box)
        {
            box.Text = txt;
        }

        private void SetLabelValue(string txt, Label lbl)
        {
            lbl.Text = txt;
        }


        public string PV
        {
            set {
                // The wait runs on the caller's thread before any marshaling, so a caller blocked
                // here has not yet touched the control.
                this.reset.WaitOne();
                if (this.txtPV.InvokeRequired) {
                    this.txtPV.Invoke(new SetTxtHandler(SetValue), new object[] { value, this.txtPV });
                } else {
                    this.txtPV.Text = value;
                }
            }
        }

        public string Current
        {
            set {
                this.reset.WaitOne();
                if (this.txtCurrent.InvokeRequired) {
                    this.txtCurrent.Invoke(new SetTxtHandler(SetValue), new object[] { value, this.txtCurrent });
                } else {
                    this.txtCurrent.Text = value;
                }
            }

        }

        public string PercentRange
        {
            set {
                this.reset.WaitOne();
                if (this.txtPercentRange.InvokeRequired) {
                    this.txtPercentRange.Invoke(new SetTxtHandler(SetValue), new object[] { value, this.txtPercentRange });
                } else {
                    this.txtPercentRange.Text = value;
                }
            }

        }

        public string PVUnit
        {
            set
            {
                this.reset.WaitOne();
                if (this.lblPVUnit.InvokeRequired) {
                    this.lblPVUnit.Invoke(new SetLabelHandler(SetLabelValue), new object[] { value, this.lblPVUnit });
                } else {
                    SetLabelValue(value, this.lblPVUnit);
                }
            }
        }

        /// <summary>
        /// Handlers attach directly to the button's Click event and are raised on the UI thread.
        /// </summary>
        public event EventHandler SetValuesClicked {
            add {
                this.btnSetZero.Click += value;
            }
            remove {
                this.btnSetZero.Click -= value;
            }
        }

        private void SetTxT(string text, Color color) {
            this.lblStatus.Text = text;
            this.lblStatus.ForeColor = color;
        }

        /// <summary>
        /// Unlike the value setters, this does not wait on the event. It writes text and foreground
        /// colour together in one UI-thread call.
        /// </summary>
        public void SetStatusInfo(string txt, Color color) {

            if (this.lblStatus.InvokeRequired) {
                this.lblStatus.Invoke(new SetText(SetTxT), new object[] { txt, color });
            } else {
                this.lblStatus.Text = txt;
                this.lblStatus.ForeColor = color;
            }
        }

        /// <summary>
        /// This setter and Description write to their controls without an InvokeRequired check, so
        /// they must be called on the UI thread.
        /// </summary>
        public string BtnSetText
        {
            set
            {
                btnSetZero.Text = value;
            }
        }

        public string Description
        {
            set
            {
                label1.Text = value;
            }
        }
    }
}
