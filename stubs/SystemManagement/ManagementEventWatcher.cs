// Stand-in for System.Management.ManagementEventWatcher, EventArrivedEventHandler and EventArrivedEventArgs (WMI).
// Watches only for what the updater asks: an __InstanceDeletionEvent of the Win32_Process named in the condition
// (TargetInstance.Name = 'X.exe'). A background thread polls System.Diagnostics.Process every WithinInterval and
// raises EventArrived once, when processes of that name ran and none is left, unless Stop came first. Under Mono a
// program runs as "mono [options] X.exe ...", so there the name is also read from the command line.
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

namespace System.Management
{
    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    public class EventArrivedEventArgs : EventArgs
    {
    }

    public class ManagementEventWatcher : Component
    {
        private readonly WqlEventQuery query;
        private volatile bool stopped;

        public ManagementEventWatcher(EventQuery query)
        {
            this.query = (WqlEventQuery)query;
        }

        public event EventArrivedEventHandler EventArrived;

        public void Start()
        {
            Match name = Regex.Match(this.query.Condition ?? "", @"TargetInstance\.Name\s*=\s*'([^']+)'");
            if (this.query.EventClassName != "__InstanceDeletionEvent" || !name.Success)
            {
                throw new NotSupportedException("Only the end of a named process is watched: " + this.query.Condition);
            }
            string exeName = name.Groups[1].Value;
            Thread thread = new Thread(() =>
            {
                bool ran = false;
                while (!this.stopped)
                {
                    bool running = Process.GetProcesses().Any(p => IsNamed(p, exeName));
                    if (ran && !running)
                    {
                        EventArrived?.Invoke(this, new EventArrivedEventArgs());
                        return;
                    }
                    ran = running;
                    Thread.Sleep(this.query.WithinInterval);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            this.stopped = true;
        }

        private static bool IsNamed(Process process, string exeName)
        {
            try
            {
                if (string.Equals(process.ProcessName, Path.GetFileNameWithoutExtension(exeName), StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
                string[] args = File.ReadAllText("/proc/" + process.Id + "/cmdline").Split('\0');
                string program = args.Skip(1).FirstOrDefault(a => !a.StartsWith("-"));
                return Path.GetFileName(args[0]).StartsWith("mono") && program != null
                    && string.Equals(Path.GetFileName(program), exeName, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
