/*
 * Holds one manifest entry: relative name, install or remove mode, expected hash and version.
 */
namespace AutoUpdater
{
    public class FileToDownload
    {
        public string Name { get; set; }
        public FileDownloadedMode Mode { get; set; }
        public string Hash { get; set; }
        public string Version { get; set; }
    }
}
