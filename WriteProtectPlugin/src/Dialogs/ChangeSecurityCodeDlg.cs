/*
 * Serves as the view for changing a security code. Properties read the three code boxes, and
 * Validating and Click subscriptions pass straight through to the controls. One red label shows
 * the error that was set last. A controller checks the text, calls the SetError methods and ends
 * with Close(result). On closing, the keyboard is disabled, which hides the spacer panel through
 * EnabledChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WriteProtectPlugin.Dialogs
{
    public partial class ChangeSecurityCodeDlg : Form, IChangeSecurityCodeView 
    {
        public ChangeSecurityCodeDlg()
        {
            InitializeComponent();
        }

        public string OldSecurityCode { get { return txtCurrentCode.Text; } }
        public string NewSecurityCode { get { return txtNewCode.Text; } }
        public string RepeatedSecurityCode { get { return txtRepeatedCode.Text; } }

        /// <summary>
        /// Handlers receive the text box as sender, and setting e.Cancel keeps focus in that box.
        /// </summary>
        public event CancelEventHandler OnValidatingNewCode
        {
            add { txtNewCode.Validating += value; }
            remove { txtNewCode.Validating -= value; }
        }

        public event CancelEventHandler OnValidatingOldCode 
        {
            add { txtCurrentCode.Validating += value; }
            remove { txtCurrentCode.Validating -= value; }
        }

        public event CancelEventHandler OnValidatingNew2Code 
        {
            add { txtRepeatedCode.Validating += value; }
            remove { txtRepeatedCode.Validating -= value; }
        }

        public event EventHandler OnBtnOkClicked 
        {
            add { btnOK.Click += value; }
            remove { btnOK.Click -= value; }
        }

        public event EventHandler OnBtnCancelClicked 
        {
            add { btnCancel.Click += value; }
            remove { btnCancel.Click -= value;}
        }

        /// <summary>
        /// An empty message clears lblError with no prefix. Other text replaces the label, so
        /// another SetError call overwrites it.
        /// </summary>
        public void SetErrorOldSecurityCode(string message)
        {
            if (message != "")
            {
                message = "Current code. " + message;
            }
            lblError.Text = message;
        }

        public void SetErrorNewSecurityCode(string message)
        {
            if (message != "")
            {
                message = "New code. " + message;
            }
            lblError.Text = message;
        }

        public void SetErrorRetypeNewSecurityCode(string message)
        {
            if (message != "")
            {
                message = "Repeated code. " + message;
            }
            lblError.Text = message;
        }

        public void Close(DialogResult result)
        {
            this.DialogResult = result;
            this.Close();
        }

        /// <summary>
        /// The bottom-docked spacer takes the keyboard's height, shrinking the scrolling fill panel
        /// so lower fields stay reachable.
        /// </summary>
        private void screenKeyboard_EnabledChanged(object sender, EventArgs e)
        {
            panelSIP.Visible = screenKeyboard.Enabled;
            panelSIP.Height = screenKeyboard.Bounds.Height;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            screenKeyboard.Enabled = false;
            base.OnClosing(e);
        }
    }   
}
