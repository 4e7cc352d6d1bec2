/*
 * Runs the update dialog flow: it asks the user to download, then to install, and reports each
 * refusal as a line in the view. When install is accepted, it starts a WMI watch for the main
 * executable's exit and then sends a window message to every running instance. When that process
 * ends, or at once if none is running, ProcessEnded builds an Install from the file list and runs
 * it. WasRestartMainApp then makes the OK handler relaunch the main application with an
 * "afterUpdate" argument instead of just exiting.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using AutoUpdater.Properties;
using System.Runtime.InteropServices;

namespace AutoUpdater
{
    public class Presenter
    {
        private IInstallerView view;
        /// <summary>
        /// Set only while a watch is active; ProcessEnded stops, disposes and clears it, so a later
        /// call finds null.
        /// </summary>
        private ManagementEventWatcher processWatcher;

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern IntPtr SendMessage(IntPtr hwnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Each entry's Mode decides whether its name goes into the uninstall list or only triggers
        /// the Installing line.
        /// </summary>
        public List<FileToDownload> filesToDownload = new List<FileToDownload>();
        public bool WasRestartMainApp { get; set; }

        public Presenter(IInstallerView v, List<FileToDownload> filesToDownload)
        {
            this.WasRestartMainApp = false;
            this.view = v;
            this.view.SetHeaderText(Resource.CheckingUpdates);

            this.view.OkClicked += new EventHandler(this.view_OkClicked);
            this.filesToDownload = filesToDownload;
        }

        public void Update(Update updateDownloader)
        {
            // Stays true on every path except an accepted install, so the user is otherwise left
            // with an enabled OK button that exits.
            bool stopProcess = true;
            if (MessageBox.Show(Resource.NewUpdatesAreAvailableDoYouWantToDownloadThem, Resource.Updates, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.view.SetHeaderText(Resource.DownloadingUpdates);
                // A failed download adds no line; the flow falls through to enabling OK.
                if (updateDownloader.Download())
                {
                    this.view.AddHItem(Resource.UpdatesHaveBeenDownloaded);

                    if (MessageBox.Show(Resource.NewUpdatesAreAvailableInstall, Resource.Updates, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        stopProcess = false;

                        this.view.SetHeaderText(Resource.InstallingUpdates);
                        // Started before the message goes out so that an exit caused by the
                        // message cannot happen before the watch exists.
                        this.WatchForProcessEnd(@"Raport2.exe");

                        Process[] processes = Process.GetProcessesByName("Raport2");
                        if (processes.Length > 0)
                        {
                            processes.ToList().ForEach((p) =>
                            {
                                // SendMessage is synchronous, so each call returns only after that
                                // window has handled message 666.
                                SendMessage(p.MainWindowHandle, 666U, IntPtr.Zero, IntPtr.Zero);
                            });
                        }
                        else
                        {
                            // With no instance running, the install runs now on this thread;
                            // ProcessEnded ignores both arguments and also stops the watcher just
                            // started.
                            this.ProcessEnded(null, null);
                        }
                    }
                    else
                    {
                        this.view.AddHItem(Resource.UpdatesWereNotInstalled);
                    }
                }
            }
            else
            {
                this.view.AddHItem(Resource.UpdatesWereNotDownloaded);
            }

            if (stopProcess)
            {
                this.view.BtnOkEnable();
            }
            else
            {
                // Set after the install has begun, which on the direct path has already finished
                // by this point.
                this.WasRestartMainApp = true;
            }
        }

        private void view_OkClicked(object sender, EventArgs e)
        {
            if (this.WasRestartMainApp == true)
            {
                this.RunMainApplication();
            }
            else
            {
                Application.Exit();
            }
        }

        private void RunMainApplication()
        {
            // The executable is expected in the updater's own startup folder; UseShellExecute must
            // be false for RedirectStandardOutput to be allowed.
            ProcessStartInfo info = new ProcessStartInfo(Path.GetFullPath(Application.StartupPath) + Path.DirectorySeparatorChar + "Raport2.exe");
            info.RedirectStandardOutput = true;
            info.WindowStyle = ProcessWindowStyle.Hidden;
            info.UseShellExecute = false;
            info.Arguments = "afterUpdate";
            Process.Start(info);
            Application.Exit();
        }

        private void WatchForProcessEnd(string processName)
        {
            // Matches deletion events for Win32_Process instances with this exact name, polled
            // within one second.
            WqlEventQuery query = new WqlEventQuery(
              "__InstanceDeletionEvent",
              new TimeSpan(0, 0, 1),
              @"TargetInstance isa ""Win32_Process"" AND TargetInstance.Name = '" + processName + "'");
            ManagementEventWatcher watcher = new ManagementEventWatcher(query);
            this.processWatcher = watcher;
            // EventArrived is raised on a thread other than the UI thread, so ProcessEnded and the
            // install it runs are off the UI thread on this path.
            watcher.EventArrived += new EventArrivedEventHandler(this.ProcessEnded);

            watcher.Start();
        }

        private void ProcessEnded(object sender, EventArrivedEventArgs e)
        {
            if (this.processWatcher != null)
            {
                this.processWatcher.Stop();
                this.processWatcher.Dispose();
                this.processWatcher = null;
            }

            Install install = new Install(view);
            // For entries {A: Install, B: Uninstall}, FilesToUninstall becomes ["B"] and the
            // Installing line is shown.
            install.FilesToUninstall = (from u in filesToDownload where u.Mode == FileDownloadedMode.Uninstall select u.Name).ToList<string>();

            if (filesToDownload.Any( u=> u.Mode == FileDownloadedMode.Install))
            {
                this.view.AddHItem(Resource.Installing);
            }
            install.Run();
        }
    }
}
