/*
 * Trim step view with a message, send-button state and invalid flag but no current-value field,
 * plus send and edit events.
 */
using System;
using CommonControls;

namespace HartCommonFunctionsPlugin.TrimDACWizard
{
    public interface IStepNo2and3View
    {
        event EventHandler OnBtnSendClicked;
        event EventHandler<TextEventArgs> CurrentValueChange;

        bool CurrentValueInvalid { set; }
        bool BtnSendEnabled { set; }
        string Message { set; }
    }
}
