// Stand-in for System.Management.ManagementEventWatcher, EventArrivedEventHandler and EventArrivedEventArgs (WMI).
// Watches only for what the updater asks: an __InstanceDeletionEvent of the Win32_Process named in the condition
// (TargetInstance.Name = 'X.exe'). A background thread polls System.Diagnostics.Process every WithinInterval and
// raises EventArrived once, when no process of that name is left (at once when none runs). Under Mono a program
// runs as "mono [options] X.exe ...", so there the name is also read from the command line.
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

    public class ManagementEventWatcher
    {
        private readonly WqlEventQuery query;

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
                while (Process.GetProcesses().Any(p => IsNamed(p, exeName)))
                {
                    Thread.Sleep(this.query.WithinInterval);
                }
                EventArrived?.Invoke(this, new EventArrivedEventArgs());
            });
            thread.IsBackground = true;
            thread.Start();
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
