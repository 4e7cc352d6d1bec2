/*
 * Fetches an XML manifest over HTTP from the "updatePath" setting and compares each listed file
 * with the copy in the application's startup folder to build the list of files to install or
 * remove. GetAvailableUpdates downloads the manifest. GetFilesToDownload parses it and, for each
 * entry, chooses between a file-version check (CheckVersion) and a content-hash check, after
 * filtering the name through IsInsideFolder. Network and XML failures are reported through the
 * view and yield an empty list rather than an exception. The view is the only shared state, and it
 * is written to from whatever thread calls in.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;


using VelleRel;
using AutoUpdater.Properties;
namespace AutoUpdater
{
    public class CheckUpdates
    {
        /// <summary>
        /// Receives every error and status line; the methods append to it instead of throwing.
        /// </summary>
        private IInstallerView view;
        public CheckUpdates(IInstallerView v)
        {
            view = v;
        }

        /// <summary>
        /// Returns an empty list when the request fails, so callers treat a missing network the
        /// same as having nothing to update.
        /// </summary>
        public List<FileToDownload> GetAvailableUpdates()
        {
            string baseUrl = ConfigurationManager.AppSettings["updatePath"];
            string filesXml = "";
            
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(baseUrl);

            // Stays null if GetResponse throws; the null check below is what turns a failed
            // request into an empty result.
            WebResponse response = null;
            try
            {
                response = request.GetResponse();
            }
            catch (WebException err)
            {
                this.view.AddItem(Resource.NoNetworkAccess + err.Message + err.Status + err.Response);
            }
            catch (Exception ex)
            {
                this.view.AddItem(@"Get available access: " + ex.Message);
            }

            if (response != null)
            {
                using (response)
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {
                    // ReadLine strips line breaks, so the manifest is rebuilt as one string with
                    // its lines joined directly.
                    string text = sr.ReadLine();
                    while (text != null)
                    {
                        filesXml += text;
                        text = sr.ReadLine();
                    }
                }
                return this.GetFilesToDownload(filesXml);
            }
            else
            {
                return new List<FileToDownload>();
            }
        }

        /// <summary>
        /// Looks up the hash for fileName. If the manifest file at updateFilePath is absent, it
        /// hashes fileName on disk instead. Otherwise it takes the md5 of the first
        /// /Application/file element whose name matches and that also carries md5 and mode. Returns
        /// false only when the manifest exists but has no such element, leaving hash empty.
        /// </summary>
        private bool GetFileHash(string updateFilePath, string fileName, out string hash)
        {
            bool result = false;
            hash = string.Empty;
            FileInfo f = new FileInfo(updateFilePath);
            if (f.Exists == false)
            {
                MD5 md5 = new MD5();
                hash = md5.GetMD5SumFromFile(fileName);
                result = true;
            }
            else
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(updateFilePath);

                XmlNodeList nodesWithUpdates = doc.SelectNodes("/Application/file");

                foreach (XmlNode node in nodesWithUpdates)
                {
                    XmlElement fileNode = node as XmlElement;
                    if (fileNode.HasAttribute("name") && fileNode.HasAttribute("md5") && fileNode.HasAttribute("mode"))
                    {
                        if (fileNode.GetAttribute("name") == fileName)
                        {
                            hash = fileNode.GetAttribute("md5");
                            result = true;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        private List<FileToDownload> GetFilesToDownload(string xmlFile)
        {
            List<FileToDownload> filesToDownload = new List<FileToDownload>();

            XmlDocument document = new XmlDocument();
            try
            {
                // On malformed XML the error is logged and the document stays empty, so
                // SelectSingleNode below returns null and an empty list comes back.
                document.LoadXml(xmlFile);
            }
            catch (XmlException err)
            {
                this.view.AddItem(Resource.FailedToLoadXmlFile + err.Message);
            }

            XmlElement applicationNode = (XmlElement)document.SelectSingleNode(@"/Application");
            if (applicationNode != null)
            {
                if (applicationNode.HasAttribute("md5"))
                {
                    string appMd5 = applicationNode.Attributes["md5"].Value;
                }
                XmlNodeList nodesWithUpdates = applicationNode.SelectNodes(@"/Application/file");


                // Entries lacking any of name, md5 or version are skipped without a message.
                foreach (XmlNode node in nodesWithUpdates)
                {
                    if (((XmlElement)node).HasAttribute("name") && ((XmlElement)node).HasAttribute("md5") && ((XmlElement)node).HasAttribute("version"))
                    {
                        string fileName = node.Attributes["name"].Value;
                        string md5 = node.Attributes["md5"].Value;

                        // Drops entries whose name resolves outside the startup folder, such as
                        // "..\other.exe".
                        if (!IsInsideFolder(Application.StartupPath, fileName))
                        {
                            continue;
                        }

                        // Any mode attribute, whatever its value, marks the entry for removal. It
                        // is listed only if the file currently exists locally, so entries for
                        // absent files produce nothing.
                        if (((XmlElement)node).HasAttribute("mode"))
                        {
                            FileToDownload unistall = new FileToDownload();
                            unistall.Mode = FileDownloadedMode.Uninstall;
                            unistall.Name = fileName;
                            unistall.Hash = md5;
                            unistall.Version = string.Empty;
                            if (File.Exists(Path.GetFullPath(Application.StartupPath) + @"\" + fileName))
                            {
                                filesToDownload.Add(unistall);
                            }
                        }
                        else
                        {
                            string version = string.Empty;
                            bool isUpdateNecessary = false;
                            // The extension test is ordinal and case-sensitive: "a.dll" is
                            // version-checked, while "a.DLL" falls to the hash comparison below.
                            // Version stays empty for hash-compared files.
                            if (fileName.EndsWith(".dll", StringComparison.Ordinal) || fileName.EndsWith(".exe", StringComparison.Ordinal))
                            {
                                version = node.Attributes["version"].Value;
                                isUpdateNecessary = this.CheckVersion(fileName, version);
                            }
                            else
                            {
                                MD5 md5Hash = new MD5();
                                string md5OfFile = md5Hash.GetMD5SumFromFile(Path.GetFullPath(Application.StartupPath) + @"\" + fileName);
                                // Compares the manifest md5 string with the result of
                                // GetMD5SumFromFile exactly; any difference, including letter
                                // case, counts as needing an update.
                                isUpdateNecessary = md5 != md5OfFile;
                            }
                            if (isUpdateNecessary)
                            {
                                FileToDownload update = new FileToDownload();
                                update.Name = fileName;
                                update.Mode = FileDownloadedMode.Install;
                                update.Hash = md5;
                                update.Version = version;

                                filesToDownload.Add(update);
                            }
                        }
                    }
                }
            }
            return filesToDownload;
        }

        public bool CheckVersion(string filePath, string newFileVersion)
        {
            string file = Path.GetFullPath( Application.StartupPath) + @"\" + filePath;
            
            if (File.Exists(file))
            {
                try
                {
                    FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(file);
                    string version = versionInfo.FileVersion;
                    if (version.Equals(newFileVersion))
                    {
                        return false;
                    }
                }
                catch (CannotUnloadAppDomainException ex)
                {
                    this.view.AddItem("Check version - cannot unload application domain exception: " + ex.Message + ex.InnerException +ex.StackTrace);
                    return false;
                }
                catch (Exception e)
                {
                    this.view.AddItem("Check version exception: " + e.Message + e.InnerException + e.StackTrace);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Resolves relativePath under folder and checks that the result still starts with the
        /// folder. The trailing separator added to root matters: with folder "C:\App",
        /// "..\App2\x.dll" resolves to "C:\App2\x.dll", which starts with "C:\App" but not with
        /// "C:\App\", so it is rejected. Invalid path strings throw inside GetFullPath and yield
        /// false.
        /// </summary>
        private static bool IsInsideFolder(string folder, string relativePath)
        {
            try
            {
                string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string fullPath = Path.GetFullPath(root + relativePath);
                return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
