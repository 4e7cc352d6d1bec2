/*
 * Asks for the customer security code before write protection is set. The presenter checks the
 * text on OK, shows an error in the red label or ends the dialog with Close(result).
 */
using System;
using System.Windows.Forms;

namespace WriteProtectPlugin.Dialogs
{
    public partial class EnterSecurityCodeDlg : Form, IEnterSecurityCodeView
    {
        public EnterSecurityCodeDlg()
        {
            InitializeComponent();
        }

        public string CustomerSecurityCode { get { return txtCode.Text; } }

        public event EventHandler BtnOkClicked
        {
            add { btnOK.Click += value; }
            remove { btnOK.Click -= value; }
        }

        public event EventHandler BtnCancelClicked
        {
            add { btnCancel.Click += value; }
            remove { btnCancel.Click -= value; }
        }

        public void SetError(string message)
        {
            lblError.Text = message;
        }

        public void Close(DialogResult result)
        {
            this.DialogResult = result;
            this.Close();
        }
    }
}
