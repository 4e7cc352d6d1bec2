/*
 * Write-only view contract: the presenter sets the value text, an invalid-input flag and a mode
 * image, and handles send and edit events.
 */
using System;
using System.Drawing;
using CommonControls;

namespace HartCommonFunctionsPlugin.FixedCurrentInLineModeWizard
{
    public interface IStepNo2View
    {
        event EventHandler OnBtnSendClicked;
        event EventHandler<TextEventArgs> CurrentValueChange;

        bool CurrentValueInvalid { set; }
        string CurrentValue { set; }
        Image FixedModeImage { set; }
    }
}
