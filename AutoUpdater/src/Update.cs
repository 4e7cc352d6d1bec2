/*
 * Downloads the install entries of an update list into the startup folder's "update" staging area
 * and checks each download against its expected hash. Download walks the install entries through
 * DownloadFileFromServer, then only lists the remove entries in the view. DownloadFileFromServer
 * maps a relative name such as "plugins/a.dll" onto a staging path and skips files already staged.
 * It fetches from the "downloadPath" setting and deletes any file whose hash does not match. One
 * WebClient and the firstFileDownloaded flag are shared across calls on the same Update object.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using VelleRel;
using AutoUpdater.Properties;
namespace AutoUpdater
{
    public class Update
    {
        private IInstallerView view;
        /// <summary>
        /// Makes the "downloading files" header appear once, above the first verified download of
        /// this instance.
        /// </summary>
        private bool firstFileDownloaded;
        private WebClient webClient = new WebClient();
        private List<FileToDownload> filesToDownload = new List<FileToDownload>();

        public Update(List<FileToDownload> filesToDownload, IInstallerView v)
        {
            this.filesToDownload = filesToDownload;
            this.view = v;
        }

        /// <summary>
        /// Returns false if any install entry failed, but keeps downloading the rest. Remove
        /// entries are not touched on disk here.
        /// </summary>
        public bool Download()
        {
            bool isSuccessFull = true;

            List<FileToDownload> updateFiles = this.filesToDownload.Where(fs => fs.Mode == FileDownloadedMode.Install).ToList();
            List<FileToDownload> removeFiles = this.filesToDownload.Where(fs => fs.Mode == FileDownloadedMode.Uninstall).ToList();
            foreach (FileToDownload f in updateFiles)
            {
                if (DownloadFileFromServer(f) == false)
                {
                    isSuccessFull = false;
                }
            }
            if (removeFiles.Count > 0)
            {
                // Blank line separating the removal list from the download log.
                this.view.AddItem("");
            }
            foreach (FileToDownload f in removeFiles)
            {
                this.view.AddItem(Path.GetFullPath(Application.StartupPath) + @"\" + f.Name + Resource.ToRemove);
            }

            return isSuccessFull;
        }

        /// <summary>
        /// Containment check like the one in CheckUpdates. Here it is applied against the update
        /// folder, so a name such as "..\..\x.dll" is refused.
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

        /// <summary>
        /// Returns true both when the file is downloaded and verified and when a file of that name
        /// is already staged. Returns false on a rejected name, a download error or a hash
        /// mismatch.
        /// </summary>
        private bool DownloadFileFromServer(FileToDownload fileToDownload)
        {
            string basePath = Path.GetFullPath(Application.StartupPath) + @"\update";
            if (!IsInsideFolder(basePath, fileToDownload.Name))
            {
                this.view.AddItem(Resource.CannotInstallUpdates + @": " + fileToDownload.Name);
                return false;
            }
            string nameFile = "";
            string[] split;
            // Splits on "/" if the name contains one, otherwise on "\"; empty segments from
            // doubled or leading separators are dropped.
            if (fileToDownload.Name.Contains("/"))
            {
                split = fileToDownload.Name.Split("/".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            }
            else
            {
                split = fileToDownload.Name.Split("\\".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            }
            // All segments but the last are appended to basePath, and the last becomes nameFile.
            // For "plugins/a.dll" the split is ["plugins","a.dll"]. At number 1 the test 1 > 1
            // fails and basePath gains "\plugins". At number 2 the test passes, the folder
            // update\plugins is created if missing, and nameFile becomes "a.dll".
            int number = 1;
            foreach (string f in split.ToList<string>())
            {
                if (number > split.Length - 1)
                {
                    if (!Directory.Exists(basePath))
                    {
                        try
                        {
                            Directory.CreateDirectory(basePath);
                        }
                        catch (Exception ex)
                        {
                            this.view.AddItem(Resource.CannotInstallUpdates + @": " +ex.Message + ex.InnerException + ex.StackTrace);
                            break;
                        }
                    }
                    nameFile = f;
                    break;
                }
                basePath += @"\" + f;
                number++;
            }
            {
                {
                    {
                        {
                            // An already staged file is neither downloaded again nor verified
                            // again.
                            if (File.Exists(basePath + @"\" + nameFile)==false)
                            {
                                Uri uri = null;
                                // Builds the URL from the downloadPath setting, "//" and the
                                // manifest name as given.
                                uri = new Uri(ConfigurationManager.AppSettings["downloadPath"] + @"//" + fileToDownload.Name);
                                if (uri != null)
                                {
                                    try
                                    {
                                        this.webClient.DownloadFile(uri, basePath + @"\" + nameFile);
                                        MD5 md5Hash = new MD5();
                                        string hashFlie = md5Hash.GetMD5SumFromFile(basePath + @"\" + nameFile);
                                        // Compared as exact strings with the manifest md5. A
                                        // mismatch removes the wrong file, so a later run
                                        // downloads it again instead of skipping it at the
                                        // File.Exists check above.
                                        if (hashFlie != fileToDownload.Hash)
                                        {
                                            this.view.AddItem("Error has occurred during the file download: " + basePath + @"\" + nameFile);
                                            if (File.Exists(basePath + @"\" + nameFile))
                                            {
                                                try
                                                {
                                                    File.Delete(basePath + @"\" + nameFile);
                                                }
                                                catch (UnauthorizedAccessException unauthorizedAccess)
                                                {
                                                    this.view.AddItem(basePath + @"\" + nameFile + @": " + unauthorizedAccess.Source + unauthorizedAccess.InnerException + unauthorizedAccess.Message + unauthorizedAccess.StackTrace);
                                                }
                                                catch (Exception e)
                                                {
                                                    this.view.AddItem(basePath + @"\" + nameFile + @": " + e.Source + e.InnerException + e.Message + e.StackTrace);
                                                }
                                            }
                                            return false;
                                        }
                                        else
                                        {
                                            if (!this.firstFileDownloaded)
                                            {
                                                this.view.AddHItem(Resource.DownloadingFiles);
                                                this.firstFileDownloaded = true;
                                            }
                                            this.view.AddItem(basePath + @"\" + nameFile + " v. " + fileToDownload.Version);
                                        }
                                    }
                                    catch (WebException exc)
                                    {
                                        this.view.AddItem("Uri: " + uri + ", path: " + basePath + @"\" + nameFile + ",errors: " + exc.Message + exc.InnerException + exc.Source + exc.Status + exc.Response + exc.StackTrace);
                                        return false;
                                    }
                                    catch (Exception ex)
                                    {
                                        this.view.AddItem("Uri: " + uri + ", path: " + basePath + @"\" + nameFile + ",errors: " + ex.Message + ex.InnerException + ex.Source + ex.StackTrace);
                                        return false;
                                    }
                                }
                            }
                            return true;
                        }
                    }
                }
            }
        }
    }
}
