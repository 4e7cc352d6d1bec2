/*
 * Applies staged updates. Run moves every file under the startup folder's "update" subfolder into
 * the startup folder, recreating subfolders as needed. It then deletes the files named in
 * FilesToUninstall, and finally logs completion and enables the OK button. FilesToUninstall must
 * be assigned before Run, because its Count is read without a null check. Each file is handled
 * separately, so one failure is logged and the rest continue.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AutoUpdater.Properties;
namespace AutoUpdater
{
    public class Install
    {
        private IInstallerView view;
        private List<string> filesToUninstall;

        public Install(IInstallerView v)
        {
            this.view = v;
        }

        public List<string> FilesToUninstall
        {
            get { return this.filesToUninstall; }
            set { this.filesToUninstall = value; }
        }

        /// <summary>
        /// When no update folder exists, dir stays null and installation is skipped, but
        /// uninstallation and the completion message still run.
        /// </summary>
        public void Run()
        {
            string updatePath = Path.GetFullPath(Application.StartupPath) + @"\update";
            DirectoryInfo dir = null;
            string additionalFolders = "";
            if (Directory.Exists(updatePath))
            {
                dir = new DirectoryInfo(updatePath);
            }
            additionalFolders = Path.GetFullPath(Application.StartupPath);

            this.RunInstallation(dir, additionalFolders);

            if (this.filesToUninstall.Count > 0)
            {
                this.view.AddHItem(Resource.Uninstalling);
            }

            this.RunUninstallation();

            this.view.AddHItem(Resource.UpdateCompleted);

            this.view.BtnOkEnable();
        }

        /// <summary>
        /// Copies diParent's files into pAdditionalFolders, overwriting existing ones, then
        /// recurses into each subfolder with the matching target path. For example,
        /// update\plugins\a.dll lands in &lt;startup&gt;\plugins\a.dll.
        /// </summary>
        private void RunInstallation(DirectoryInfo diParent, string pAdditionalFolders)
        {
            if (diParent != null)
            {
                FileInfo [] files = diParent.GetFiles();
                foreach (FileInfo fi in files)
                {
                    try
                    {
                        File.Copy(fi.FullName,pAdditionalFolders + @"\" + fi.Name,true);
                        // The staged copy is deleted only after the copy succeeds, so a file that
                        // fails to install stays in the update folder. Emptied staging folders are
                        // left in place.
                        File.Delete(fi.FullName);
                        this.view.AddItem(pAdditionalFolders + @"\" + fi.Name);
                    }
                    catch (IOException ioe)
                    {
                        this.view.AddItem(Resource.FileCannotBeInstalled + @" " + pAdditionalFolders
 + @"\" + fi.Name+ioe.Message+ioe.InnerException+ioe.StackTrace );
                    }
                    catch (Exception e)
                    {
                        this.view.AddItem(Resource.FileCannotBeInstalled + @" " + pAdditionalFolders
 + @"\" + fi.Name + e.Message + e.InnerException);
                    }
                }

                foreach (DirectoryInfo di in diParent.GetDirectories())
                {
                    if (!Directory.Exists(pAdditionalFolders + @"\" + di.Name ))
                    {
                        try
                        {
                            // A failure here only shows a message box. Recursion still runs, and
                            // the copies into the missing folder then fail and are logged one by
                            // one.
                            Directory.CreateDirectory(pAdditionalFolders + @"\" + di.Name);
                        }
                        catch
                        {
                            MessageBox.Show(Resource.CannotInstallUpdates);
                        }
                    }
                    this.RunInstallation(di, pAdditionalFolders + @"\" + di.Name);
                }
            }
        }

        private void RunUninstallation()
        {
            string appPath = Path.GetFullPath(Application.StartupPath);
            foreach (string file in this.filesToUninstall)
            {
                try
                {
                    // Names that resolve outside the application folder are skipped without a
                    // message, as are files that are already absent.
                    if (IsInsideFolder(appPath, file) && File.Exists(appPath + @"\" + file))
                    {
                        File.Delete(appPath + @"\" + file);
                        this.view.AddItem(appPath + @"\" + file);
                    }
                }
                catch (Exception e)
                {
                    this.view.AddItem(Resource.FileCannotBeInstalled + @" " + file + e.Message + e.InnerException);
                }
            }
        }

        /// <summary>
        /// Same containment check as in CheckUpdates: the trailing separator keeps a sibling like
        /// "App2" from passing as inside "App", and malformed paths return false.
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
