/*
 * View contract for the plugin's main panel: one click event for each common device function, plus
 * a write-only switch for enabling its controls.
 */
using System;

namespace HartCommonFunctionsPlugin
{
    public interface IPluginView
    {
        event EventHandler SetFixedCurrentWizardClicked;
        event EventHandler TrimDacWizardClicked;
        event EventHandler ResetClicked;
        event EventHandler ConfigurationChangedFlagResetClicked;
        event EventHandler SetRangeWithAssignedValuesClicked;
        event EventHandler SetPVZeroClicked;
        event EventHandler SetDampingValueClicked;
        bool ControlEnabled { set; }
    }
}
