/*
 * Contract pairing an update check with an UpdatesChecked event.
 */
namespace InterfacesLib
{
    public interface IUpdater
    {
        void CheckUpdates();
        event System.EventHandler UpdatesChecked;
    }
}
