/*
 * Describes a dialog for changing a security code: callers read the old, new and repeated codes,
 * set an error on each field separately, and receive OK and Cancel clicks as events.
 */
using System;
using System.Windows.Forms;

namespace WriteProtectPlugin.Dialogs
{
    /// <summary>
    /// View interface that allow change saved password
    /// </summary>
    interface IChangeSecurityCodeView
    {        
        string OldSecurityCode
        {
            get;
        }        

        string NewSecurityCode
        {
            get;
        }

        string RepeatedSecurityCode
        {
            get;
        }

        void SetErrorOldSecurityCode(string message);

        void SetErrorNewSecurityCode(string message);

        void SetErrorRetypeNewSecurityCode(string message);

        event EventHandler OnBtnOkClicked;

        event EventHandler OnBtnCancelClicked;

        /// <summary>
        /// Ends the dialog with the given DialogResult.
        /// </summary>
        void Close(DialogResult result);
    }
}
