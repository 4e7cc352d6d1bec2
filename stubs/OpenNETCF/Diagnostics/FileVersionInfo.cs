// Stand-in for OpenNETCF.Diagnostics.FileVersionInfo (OpenNETCF Smart Device Framework): the members
// Raport2 calls, forwarded to System.Diagnostics.FileVersionInfo.
namespace OpenNETCF.Diagnostics
{
    public sealed class FileVersionInfo
    {
        private readonly System.Diagnostics.FileVersionInfo info;

        private FileVersionInfo(System.Diagnostics.FileVersionInfo info)
        {
            this.info = info;
        }

        public static FileVersionInfo GetVersionInfo(string fileName)
        {
            return new FileVersionInfo(System.Diagnostics.FileVersionInfo.GetVersionInfo(fileName));
        }

        public int FileMajorPart { get { return info.FileMajorPart; } }
        public int FileMinorPart { get { return info.FileMinorPart; } }
        public int FileBuildPart { get { return info.FileBuildPart; } }
    }
}
