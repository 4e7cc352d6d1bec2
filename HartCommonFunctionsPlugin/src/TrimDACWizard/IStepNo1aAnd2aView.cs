/*
 * Trim step view: the presenter writes a current value, a message, the send-button state and an
 * invalid flag, and handles send and edit events.
 */
using System;
using CommonControls;

namespace HartCommonFunctionsPlugin.TrimDACWizard
{
    public interface IStepNo1aAnd2aView
    {
        event EventHandler OnBtnSendClicked;
        event EventHandler<TextEventArgs> CurrentValueChange;

        bool CurrentValueInvalid { set;}
        bool BtnSendEnabled { set; }
        string Message { set; }
        string CurrentValue { set; }
    }
}
