/*
 * Marks whether a listed update file is installed or removed.
 */
namespace AutoUpdater
{
    public enum FileDownloadedMode
    {
        Install,
        Uninstall
    }
}
