/*
 * Damping step view: the presenter writes the current damping and a validity flag, reads the typed
 * value, and handles set and edit events.
 */
using System;
using CommonControls;

namespace HartCommonFunctionsPlugin.SetDampingValueWizard
{
    interface IStepNo1
    {
        string CurrentDampingValue { set;}
        
        event EventHandler BtnSetDampingValueClicked;
        event EventHandler<TextEventArgs> ProvidedDampingValueChanged;
        string ProvidedDampingValue { get; }
        bool ProvidedDampingValueIsValid { set; }
    }
}
