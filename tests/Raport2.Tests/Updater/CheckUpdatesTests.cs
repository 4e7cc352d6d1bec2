/*
 * Checks which files AutoUpdater's CheckUpdates reports as updates, given an update list served
 * over HTTP on a local port. Check writes a temporary app.config that points updatePath at that
 * port and creates a separate AppDomain that uses it. It runs Checker there through a
 * MarshalByRefObject proxy, so the configuration is read from that file, then removes the domain
 * and the file. The test builds the list from files in the test host's folder, so each entry's
 * expected outcome is known.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using AutoUpdater;
using Xunit;

namespace Raport2.Tests.Updater
{
    public class CheckUpdatesTests
    {
        /// <summary>
        /// Records the item texts CheckUpdates adds to the view; the test expects none.
        /// </summary>
        private class View : IInstallerView
        {
            public readonly List<string> Items = new List<string>();
            public event EventHandler ShownView;
            public event EventHandler OkClicked;
            public void ShowView() { }
            public void AddItem(string itemName) { this.Items.Add(itemName); }
            public void AddHItem(string hitemName) { this.Items.Add(hitemName); }
            public void SetHeaderText(string headerText) { }
            public void BtnOkEnable() { }
        }

        // Runs CheckUpdates where the domain's app.config points updatePath at url: "name mode version" of each file found.
        public class Checker : MarshalByRefObject
        {
            /// <summary>
            /// Results are returned as "name mode version" strings, so they cross the domain
            /// boundary as plain strings.
            /// </summary>
            public string[] Run(out string[] viewItems)
            {
                var view = new View();
                List<FileToDownload> files = new CheckUpdates(view).GetAvailableUpdates();
                viewItems = view.Items.ToArray();
                return files.Select(f => f.Name + " " + f.Mode + " " + f.Version).ToArray();
            }
        }

        // Serves the list once on a free port of this machine and checks it.
        private static string[] Check(string list, out string[] viewItems)
        {
            // Binding to port 0 gets a free port from the system; the probe is stopped so that
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            string config = Path.GetTempFileName();
            File.WriteAllText(config, "<configuration><appSettings><add key=\"updatePath\" value=\"" + url + "update.xml\" /></appSettings></configuration>");
            AppDomain domain = AppDomain.CreateDomain("updater", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                // Only one request is answered, with the list as UTF-8; a second request would go
                // unanswered.
                listener.BeginGetContext(ar =>
                {
                    HttpListenerContext c = listener.EndGetContext(ar);
                    byte[] body = Encoding.UTF8.GetBytes(list);
                    c.Response.OutputStream.Write(body, 0, body.Length);
                    c.Response.Close();
                }, null);
                try
                {
                    return ((Checker)domain.CreateInstanceAndUnwrap(typeof(Checker).Assembly.FullName, typeof(Checker).FullName)).Run(out viewItems);
                }
                finally
                {
                    AppDomain.Unload(domain);
                    File.Delete(config);
                }
            }
        }

        private static string Entry(string name, string md5, string version)
        {
            return "<file name=\"" + name + "\" md5=\"" + md5 + "\" version=\"" + version + "\" />";
        }

        [Fact]
        public void DllAndExeAreComparedByVersionOtherFilesByMd5()
        {
            // Files of the program's folder (the test host's here), only read.
            string[] files = Directory.GetFiles(Application.StartupPath);
            // Take(2) needs at least two .dll and two .config files in the folder, or the indexing
            // below throws.
            string[] dlls = files.Where(f => f.EndsWith(".dll")).Take(2).ToArray();
            string[] configs = files.Where(f => f.EndsWith(".config")).Take(2).ToArray();
            var md5 = new VelleRel.MD5();
            string list = "<Application>"
                + Entry(Path.GetFileName(dlls[0]), "0", FileVersionInfo.GetVersionInfo(dlls[0]).FileVersion)
                + Entry(Path.GetFileName(dlls[1]), "0", "0.0.0.1")
                + Entry(Path.GetFileName(configs[0]), md5.GetMD5SumFromFile(configs[0]), "0.0.0.1")
                + Entry(Path.GetFileName(configs[1]), md5.GetMD5SumFromFile(dlls[0]), "1.0.0.0")
                + Entry("New.txt", "1", "1.0.0.0")
                + Entry("../Outside.txt", "1", "1.0.0.0")
                + "</Application>";

            string[] result = Check(list, out string[] viewItems);

            Assert.Empty(viewItems);
            // Files compared by MD5 come back with an empty version, so configs[1] and New.txt end
            // in "Install ".
            Assert.Equal(new[] { Path.GetFileName(dlls[1]) + " Install 0.0.0.1", Path.GetFileName(configs[1]) + " Install ", "New.txt Install " }, result);
        }
    }
}
