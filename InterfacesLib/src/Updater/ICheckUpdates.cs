/*
 * Update-check contract with two events: one that also carries a list of strings, and one plain
 * EventHandler.
 */
using System;
using System.Collections.Generic;

namespace Updater
{
    public delegate void UpdatesEnableHandler(object sender, EventArgs e, List<string> lUpdates);

    public interface ICheckUpdates
    {
        void CheckUpdates();
        event UpdatesEnableHandler UpdatesEnable;

        event EventHandler UpdateEnable;


    }
}
