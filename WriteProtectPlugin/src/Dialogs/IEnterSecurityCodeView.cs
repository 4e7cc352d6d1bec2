using System;
using System.Windows.Forms;

namespace WriteProtectPlugin.Dialogs
{
    //interface to whom the messages are sent after click on window element
    public interface IEnterSecurityCodeView
    {
        string CustomerSecurityCode
        {
            get;
        }

        void Close(DialogResult result);

        event EventHandler BtnOkClicked;
        event EventHandler BtnCancelClicked;

        void SetError(string message);
    }
}
