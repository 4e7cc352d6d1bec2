using System;
using InterfacesLib;
namespace ApplicationUpdater
{
    /// <summary>
    /// Implements IUpdater through a CheckUpdates method and an UpdatesChecked event.
    /// </summary>
    public class ApplicationUpdater : IUpdater
    {
        public void CheckUpdates()
        {
        }

        public event EventHandler UpdatesChecked;
    }
}
