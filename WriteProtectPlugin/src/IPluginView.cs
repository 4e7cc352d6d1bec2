/*
 * Describes the plugin's main view: callers push string items into a list, read or set the
 * selection as an int, subscribe to three events, and attach arbitrary objects as tags.
 */
using System;

namespace WriteProtectPlugin
{
    /// <summary>
    /// Interface "IPluginView" contains all members that necessary for the plugin operations.
    /// </summary>
    public interface IPluginView
    {
        string[] ListItems
        {
            set;
        }

        int SelectedItem
        {
            get;
            set;
        }

        event EventHandler WriteProtectCodeChanged;

        event EventHandler SetProtectionClicked;

        event EventHandler ChangePasswordClicked;

        object WriteProtectedTag
        {
            get;
            set;
        }

        object BtnSetProtectionTag
        {
            get;
            set; 
        }

        object BtnChangePasswordTag
        {
            get;
            set; 
        }

        /// <summary>
        /// Write-only; the view cannot report this flag back.
        /// </summary>
        bool IsWriteProtectCodeChanged
        {
            set;
        }
    }
}
