/*
 * Runs the program's MainPresenter end to end. The view classes take the place of its windows, a
 * HartDevice.Server serves a device and modem on a local port, and the configuration names the
 * modem plug-in and the address it connects to. Each test calls Start first, which starts the
 * server, points the RAPORT2_BLUETOOTH variable at its port, saves the configuration and only then
 * builds the presenter. Tests raise main-window events through Views, answer message boxes with
 * Answer, and read what the presenter showed from named boxes of the plug-in pages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Configuration;
using InterfacesLib;
using Raport2.Tests.Core;
using Raport2_Application;
using Raport2_Application.About;
using Raport2_Application.CommandExecuting;
using Raport2_Application.MainForm;
using Raport2_Application.ModemConfigForm;
using Raport2_Application.Report;
using Raport2_Application.Search;
using Xunit;

namespace Raport2.Tests.Identity
{
    /// <summary>Test doubles of the program's windows: the main window records what the presenter sets.</summary>
    class Views : IViewFactory, IMainView
    {
        /// <summary>
        /// Pages are the plug-in controls the presenter added and has not removed; Box searches all
        /// of them.
        /// </summary>
        public readonly List<Control> Pages = new List<Control>();
        /// <summary>
        /// The flags and names keep the last values the presenter set, since the view's setters
        /// only record them.
        /// </summary>
        public bool ReadOn, WriteOn, SearchOn;
        public string DeviceName, DeviceStatus;
        /// <summary>
        /// Choose is the index SearchView reports as selected; Offered is the list of names the
        /// search added, shared with SearchView so a test can read it after the dialog ends.
        /// </summary>
        public int Choose;
        public List<string> Offered;

        public IMainView GetMainView() { return this; }
        public ISearchView CreateSearchDialogView() { return new SearchView(this); }
        public IProgressView CreateProgressWindow() { return new ProgressView(); }
        /// <summary>
        /// Windows these tests never open throw, so a path that reaches one fails the test.
        /// </summary>
        public IModemConfigView CreateModemConfigView() { throw new NotSupportedException(); }
        public IAboutView CreateAboutView() { throw new NotSupportedException(); }
        public IReportView CreateReportView() { throw new NotSupportedException(); }

        public event EventHandler Search, SearchListDevices, Read, Write, OpenFile, Save, Print, Settings, AboutProgram;
        public event EventHandler ViewShown, AutoUpdateClicked, CheckForUpdatesClicked;
        public event FormClosingEventHandler Closing;
        /// <summary>
        /// Each raises a main-window event the presenter subscribed to, as a menu click would.
        /// </summary>
        public void Identify() { Search(this, EventArgs.Empty); }
        public void NewDevice() { SearchListDevices(this, EventArgs.Empty); }
        public void WriteAll() { Write(this, EventArgs.Empty); }

        public bool SearchEnabled { set { SearchOn = value; } }
        public bool SaveEnabled { set { } }
        public bool ReadEnabled { set { ReadOn = value; } }
        public bool WriteEnabled { set { WriteOn = value; } }
        public bool Modified { set { } }
        public bool AutoUpdateEnabled { set { } }
        public bool CheckUpdateEnabled { set { } }
        public void SetStatus(string status) { }
        public void SetDeviceName(string name) { DeviceName = name; }
        public void SetDeviceStatus(string status) { DeviceStatus = status; }
        public void SetDeviceLongStatus(string status) { }
        public void SetModemStatus(string status) { }
        public void AddPluginGui(object gui) { Pages.Add((Control)gui); }
        public void RemovePluginGui(object gui) { Pages.Remove((Control)gui); }
        public void MarkAsChanged(object gui, bool changed) { }
        public IntPtr Handle { get { return IntPtr.Zero; } }

        /// <summary>
        /// Single requires the name to occur exactly once across all pages; a missing box, or one
        /// present on two pages, throws.
        /// </summary>
        public Control Box(string name) { return Pages.SelectMany(p => p.Controls.Find(name, true)).Single(); }
    }

    /// <summary>Progress of commands that run on a worker thread: ShowDialog waits for their end.</summary>
    class ProgressView : IProgressView
    {
        /// <summary>
        /// ended stays set once End runs, so a later ShowDialog returns at once.
        /// </summary>
        readonly ManualResetEvent ended = new ManualResetEvent(false);
        DialogResult result;

        /// <summary>
        /// Invoke calls the delegate on the calling thread, so work sent to the UI thread runs on
        /// the worker thread here.
        /// </summary>
        public object Invoke(Delegate method, params object[] args) { return method.DynamicInvoke(args); }
        public void Begin(int minimum, int maximum) { }
        public void Begin() { }
        public void SetRange(int minimum, int maximum) { }
        public void SetText(string text) { }
        public void StepTo(int value) { }
        public void Increment(int value) { }
        /// <summary>
        /// Volatile because the test sets Aborting on one thread while the command thread reads
        /// IsAborting.
        /// </summary>
        public volatile bool Aborting;
        public bool IsAborting { get { return Aborting; } }
        public void End() { End(DialogResult.OK); }
        public virtual void End(DialogResult dialogResult) { result = dialogResult; ended.Set(); }
        public string Text { get; set; }
        public IntPtr Handle { get { return IntPtr.Zero; } }

        public DialogResult ShowDialog()
        {
            // A run that never calls End fails the test after two minutes instead of hanging it.
            Assert.True(ended.WaitOne(TimeSpan.FromMinutes(2)), "the commands did not end");
            return result;
        }
    }

    /// <summary>The search dialog: once the search ends it picks the entry the test chose.</summary>
    class SearchView : ProgressView, ISearchView
    {
        readonly Views views;
        readonly List<string> names = new List<string>();
        /// <summary>
        /// The names list becomes Views.Offered, so the test can read what the search found.
        /// </summary>
        public SearchView(Views views) { this.views = views; views.Offered = names; }

        public int SelectedDeviceIndex { get { return views.Choose; } }
        /// <summary>
        /// Locked because names grow from the thread running the search commands.
        /// </summary>
        public void AddDevice(string name) { lock (names) names.Add(name); }
        public bool OKButtonEnabled { set { } }
        public string Warning { get { return "Warning"; } }
        public string ExceptionIn { get { return "Exception in"; } }
        public string Error { get { return "Error"; } }
        public event EventHandler OnChooseDevice;
        public event EventHandler OnAbort;

        public DialogResult ShowDialog(IWin32Window owner)
        {
            // Waits for the search to end; nothing is chosen unless it ended OK with at least one
            // name, and otherwise OnChooseDevice is raised while SelectedDeviceIndex returns
            // Views.Choose.
            if (ShowDialog() != DialogResult.OK || names.Count == 0)
                return DialogResult.Cancel;
            OnChooseDevice(this, EventArgs.Empty);
            return DialogResult.OK;
        }
    }

    /// <summary>
    /// Identify, New device, Write, Export and Import through the program's own MainPresenter, with the
    /// modem plug-in (QuabeVik) talking to the device stand-in over the Bluetooth stand-in.
    /// </summary>
    [Collection("Configuration")]
    public class MainPathTests : IDisposable
    {
        /// <summary>The modem plug-in's settings as its settings page saves them: the stand-in's address.</summary>
        class ModemSettings : IPlugin
        {
            /// <summary>
            /// Only Name and SaveConfig matter here: Config.SavePluginProperties saves this object
            /// as the modem plug-in's settings, with the address under SerialPortName.
            /// </summary>
            public string Name { get { return "ZENRITRO Plugin"; } }
            public Dictionary<string, string> SaveConfig() { return new Dictionary<string, string> { { "SerialPortName", Address } }; }
            public void LoadConfig(Dictionary<string, string> values) { }
        }

        const string Address = "000666009BD7";  // apart from the modem tests' address
        readonly ConfigFile configFile = new ConfigFile();
        HartDevice.Server standIn;
        MainPresenter presenter;

        /// <summary>
        /// Runs after each test: the server is stopped if Start created it, and the config file is
        /// disposed in every case.
        /// </summary>
        public void Dispose()
        {
            if (standIn != null)
                standIn.Stop();
            configFile.Dispose();
        }

        Views Start(byte manufacturer, byte deviceType)
        {
            // The server is built with port 0, and its Port is read only after Start, when the
            // variable below is set.
            standIn = new HartDevice.Server(0, new HartDevice.Device(manufacturer, deviceType, 0x010203, null), new HartDevice.Modem(Address));
            standIn.Start();
            // The address-to-port pair goes in front of whatever the variable held, separated by a
            // semicolon, for example 000666009BD7=port;old-value.
            Environment.SetEnvironmentVariable("RAPORT2_BLUETOOTH", Address + "=" + standIn.Port + ";" + Environment.GetEnvironmentVariable("RAPORT2_BLUETOOTH"));
            using (var config = new Config())
            {
                // The modem is named by the plug-in type's full name, and the protocol is set to
                // Hart, before Save writes them.
                config.SetModem(typeof(QuabeVik.ModemPlugin).FullName);
                config.SetProtocol("Hart");
                config.SavePluginProperties(new ModemSettings());
                config.Save();
            }
            var views = new Views();
            // The presenter is created last, once the configuration and the variable are in place.
            presenter = new MainPresenter(views, null);
            return views;
        }

        /// <summary>Answers the next message box as the user would.</summary>
        static void Answer(DialogResult answer)
        {
            // A WinForms timer ticks on the UI thread's message loop, which keeps running while a
            // modal box is open, so it can reach the box; Answer must be called before the action
            // that opens it.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box != null)
                {
                    timer.Stop();
                    // Setting DialogResult on a modal form closes it with that result; the timer
                    // stops first, so later boxes are left alone.
                    box.DialogResult = answer;
                }
            };
            timer.Start();
        }

        [Fact]
        public void IdentifiedDeviceShowsItsValuesAndWrittenTagAndMessageReadBackAfterANewIdentify()
        {
            Views views = Start(188, 122);
            Assert.True(views.SearchOn);

            views.Identify();
            Assert.Equal(new[] { "Brasatra Li-24/Hart" }, views.Offered);
            Assert.Equal("Brasatra Li-24/Hart", views.DeviceName);
            Assert.True(views.ReadOn && views.WriteOn);
            // 66051 is the device id 0x010203 in decimal, the id the server's device was built
            // with.
            Assert.Equal("66051", views.Box("textBoxDeviceId").Text);
            Assert.Equal("DEV66051", views.Box("textBoxTag").Text);
            Assert.Equal("RAPORT2 STAND-IN DEVICE", views.Box("textBoxMessage").Text);

            views.Box("textBoxTag").Text = "pt-101";
            views.Box("textBoxMessage").Text = "written by the test";
            // Yes is queued before WriteAll because the confirmation box blocks until it is
            // answered.
            Answer(DialogResult.Yes);
            views.WriteAll();
            Assert.Equal("-C------", views.DeviceStatus);

            views.Box("textBoxTag").Text = "other";
            // The typed but unwritten tag is replaced by what the new Identify reads, which holds
            // the written text upper-cased.
            views.Identify();
            Assert.Equal("PT-101", views.Box("textBoxTag").Text);
            Assert.Equal("WRITTEN BY THE TEST", views.Box("textBoxMessage").Text);
        }

        [Fact]
        public void AnApt2000IsServedByTheLi24PluginWhoseDeviceTheOutputTableReads()
        {
            Views views = Start(188, 121);
            views.Identify();
            Assert.Equal("Brasatra APT-2000ALW", views.DeviceName);
            Assert.Equal(Li24HartCommandsLib.SensorTypes.PT100_3850, ((ComboBox)views.Box("cmbSensorTypes")).SelectedValue);
            Assert.Equal("0", views.Box("labelDimensions").Text);  // the output table's size, read by OutTablePlugin on the Li-24 plug-in's device
        }

        [Fact]
        public void NewDeviceOpensAnOfflineTypeAndItsExportedConfigurationImportsBack()
        {
            Views views = Start(38, 5);
            // Choose = 1 selects the second offered type when the search dialog ends.
            views.Choose = 1;
            views.NewDevice();
            Assert.Contains("Brasatra Li-24/Hart", views.Offered);
            Assert.Equal(views.Offered.Count, views.Offered.Distinct().Count());
            Assert.Equal(views.Offered[1], views.DeviceName);
            // The chosen type is opened offline, leaving Read and Write disabled.
            Assert.False(views.ReadOn || views.WriteOn);
            Assert.Equal("188", views.Box("textBoxManufacturerIdCode").Text);

            string file = Path.Combine(Path.GetTempPath(), "identity-export-" + Guid.NewGuid() + ".xml");
            try
            {
                views.Box("textBoxFinalAssemblyNumber").Text = "4660";
                views.Box("textBoxTag").Text = "EXPORTED";
                // With a SaveFileDialog, fileDialogAction writes the plug-ins' configuration to
                // filename; the same call with an OpenFileDialog below reads it back into the
                // tabs.
                new ReportPresenter(new SaveFileDialog(), presenter.DevicePlugins) { filename = file }.fileDialogAction();
                // The boxes change after the export, so the import must restore them.
                views.Box("textBoxFinalAssemblyNumber").Text = "1";
                views.Box("textBoxTag").Text = "";

                new ReportPresenter(new OpenFileDialog(), presenter.DevicePlugins) { filename = file }.fileDialogAction();
                Assert.Equal("4660", views.Box("textBoxFinalAssemblyNumber").Text);
                Assert.Equal("EXPORTED", views.Box("textBoxTag").Text);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
