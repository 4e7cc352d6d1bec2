/*
 * Starts the updater as a single instance and shows the update form. The check-and-download work
 * runs on a background thread while the main thread pumps the Windows message loop. The worker
 * uses CheckUpdates to build the file list and hands it to a Presenter; when there are no updates,
 * it only reports that and enables the OK button.
 */
using System;
using System.Collections.Generic;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using AutoUpdater.Properties;

namespace AutoUpdater
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool createNew = true;

            try
            {
                MutexSecurity mutexSecurity = new MutexSecurity();
                // Grants the Everyone group full control of the mutex, so a process under another
                // account can open it and be detected as a second instance.
                mutexSecurity.AddAccessRule(new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.FullControl, AccessControlType.Allow));
                using (new Mutex(true, "AutoUpdaterfasgewarfsadgfawegasc43535#$%asd0", out createNew, mutexSecurity))
                {
                    // The mutex already existed, so this process exits without showing anything.
                    if (createNew == false)
                    {
                        return;
                    }

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    IInstallerView view = new UpdateForm();
                    view.ShowView();

                    // Network and disk work run off the UI thread; the view methods called here
                    // marshal to the form's thread themselves.
                    var thread = new Thread(() =>
                    {
                        CheckUpdates checkUpdates = new CheckUpdates(view);
                        List<FileToDownload> files = checkUpdates.GetAvailableUpdates();
                        Presenter p = new Presenter(view, files);

                        if (files.Count > 0)
                        {
                            Update update = new Update(files, view);
                            p.Update(update);
                        }
                        else
                        {
                            view.AddHItem(Resource.NoUpdatesAreAvailable);
                            p.WasRestartMainApp = false;
                            view.BtnOkEnable();
                        }
                    });

                    thread.Start();
                    // Runs the message loop without a main form, so it continues until
                    // Application.Exit or ExitThread is called.
                    Application.Run();
                }
            }
            catch (UnauthorizedAccessException uae)
            {
                MessageBox.Show(uae.Message + uae.InnerException + uae.StackTrace);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + e.InnerException + e.StackTrace);
            }
        }

        
    }
}
