/*
 * Wizard step view that shows a read-only PV value with its unit, a status line and a Set PV Zero
 * button, and lets code on any thread update the display. Each setter marshals onto the UI thread
 * with a synchronous Invoke when needed. Button clicks are exposed as an event that is forwarded
 * straight to the button.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

namespace HartCommonFunctionsPlugin.SetPVZeroWizard
{
    public partial class FirstStep : UserControl, IFirstStep 
    {
        /// <summary>
        /// Created unsignaled and then set at once, so it starts signaled, and Dispose resets it to
        /// unsignaled. Nothing in this class waits on it. Outside code reaches it only through the
        /// Reset property, and an instance assigned there is the one Dispose later resets.
        /// </summary>
        private ManualResetEvent reset;

        /// <summary>
        /// These signatures match the private setters below, so Invoke can call them on the UI
        /// thread with an argument array.
        /// </summary>
        private delegate void SetTxt(string txt, TextBox box);
        private delegate void SetUnitCodeTxtHandler(string txt, Label lbl);
        private delegate void SetLabelTxtHandler(string txt, Color color);
        

        public FirstStep()
        {
            InitializeComponent();
            this.reset = new ManualResetEvent(false);
            this.reset.Set();
        }
        
        private void SetValue(string txt, TextBox box) {
            box.Text = txt;
        }

        private void SetUnitCodeTxt(string txt, Label lbl) {
            lbl.Text = txt;
        }
        public string PV
        {
            set {
                // Invoke blocks the calling thread until the UI thread has written the text, so
                // the value is shown before the setter returns.
                if (this.tbxSetPVZero.InvokeRequired) {
                    this.tbxSetPVZero.Invoke(new SetTxt(SetValue), new object[] { value, this.tbxSetPVZero });
                } else {
                    this.tbxSetPVZero.Text = value;
                }
            }
        }
        public string PVUnitCode
        {
            set
            {
                if (this.lblPVUnitCode.InvokeRequired) {
                    this.lblPVUnitCode.Invoke(new SetUnitCodeTxtHandler(SetUnitCodeTxt), new object[] { value, this.lblPVUnitCode });
                } else {
                    SetUnitCodeTxt(value, this.lblPVUnitCode);
                }
            }
        }
        /// <summary>
        /// Text and background colour are written together in one UI-thread call, so the label
        /// never shows new text with the old colour.
        /// </summary>
        public void SetStatusInfo(string txt, Color color) {
            if (this.lblStatus.InvokeRequired) {
                this.lblStatus.Invoke(new SetLabelTxtHandler(SetLabelTxt), new object[] { txt, color });
            } else {
                SetLabelTxt(txt, color);
            }
        }
        /// <summary>
        /// Handlers attach directly to the button's Click event, so they are raised on the UI
        /// thread with the button as sender.
        /// </summary>
        public event EventHandler SetPVZeroClicked {
            add {
                this.btnSetPvZero.Click += value;
            }
            remove {
                this.btnSetPvZero.Click -= value;
            }
        }

        private void SetLabelTxt(string txt, Color color) {
            this.lblStatus.Text = txt;
            this.lblStatus.BackColor = color;
        }
        public ManualResetEvent Reset
        {
            get 
            {
                return this.reset;
            }
            set 
            {
                this.reset = value;
            }
        }
    }
}
