using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommandTransactionLib;
using CommonWizard;
using DALDARAInputCalibrationPlugin.CalibrationWizard;
using DALDARAInputCalibrationPlugin.CalibrationWizard.LowerPointStep;
using DALDARAInputCalibrationPlugin.CalibrationWizard.ProtectionStep;
using HartFrameLib;
using HartUniversalCommandsLib;
using InterfacesLib;
using Mpc5CommandsLib;
using Mpc5StatusExtensionLib;
using Xunit;

namespace Raport2.Tests.Mpc
{
    /// <summary>The modem in front of the device stand-in as an MPC5 (188/123); the long-frame commands are noted in the order sent.</summary>
    class MpcModem : IModem
    {
        public readonly HartDevice.Device Device = new HartDevice.Device(188, 123, 4660, null);
        public readonly List<byte> Sent = new List<byte>();

        public int SendFrame(byte[] tx, byte[] rx)
        {
            LongFrame frame;
            if (LongFrame.TryParse(tx, out frame))
                lock (Sent)
                    Sent.Add(frame.Command);
            byte[] reply = Device.Answer(tx);
            reply.CopyTo(rx, 0);
            return reply.Length;
        }

        public void Open() { }
        public void Close() { }
        public bool Active { get { return true; } }

        /// <summary>A device identified anew (command 0), then read with the given command.</summary>
        public Mpc5Device Read(Func<Mpc5Device, HartCommand> command)
        {
            var device = new HartUniversalDevice();
            new HartShortCommandTransaction(this, device, new Command0(device, 0), "Address: 0").Execute();
            var mpc5 = (Mpc5Device)device;
            new HartLongCommandTransaction(this, mpc5, command(mpc5)).Execute();
            return mpc5;
        }
    }

    /// <summary>The host's part the wizard uses: its modem.</summary>
    class MpcHost : IPluginHost
    {
        public MpcHost(IModem modem) { Modem = modem; }

        public event StartReadHandler OnStartRead;
        public event EndReadHandler OnEndRead;
        public event StartWriteHandler OnStartWrite;
        public event EndWriteHandler OnEndWrite;

        public IModem Modem { get; private set; }

        public void DoCommands(ICollection<ICommand> commands) { foreach (ICommand command in commands) command.Execute(); }
        public void DoCommands(ICollection<ICommand> commands, InterfacesLib.MethodInvoker updateMethod) { DoCommands(commands); }
        public void DoCommands(ICollection<ICommand> commands, InterfacesLib.MethodInvoker updateMethod, Progress.IProgressCallback view) { DoCommands(commands); }
        public void DoCommandsInBackground(Progress.IProgressCallback view, ICollection<ICommand> commands, InterfacesLib.MethodInvoker updateMethod) { DoCommands(commands); }
    }

    public class MpcTests
    {
        static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void CalibrationWizardRefusesAWrongCodeWritesTheLowerAndUpperTrimPointsAndShowsThemAtTheEnd()
        {
            var modem = new MpcModem();
            var device = modem.Read(d => new Command3(d));
            var logic = new WizardLogic(modem, device, new MpcHost(modem));

            var protection = new WizardView();
            new WizardPresenter(protection, new ProtectionPresenter(logic));
            protection.Show();
            Find<Control>(protection, "tbxCaptchaString").Text = "WRONG";
            Find<Button>(protection, "btnNext").PerformClick();
            Assert.Single(protection.Controls.Find("tbxCaptchaString", true));
            protection.Dispose();

            var view = new WizardView();
            new WizardPresenter(view, new SetLowerPointValuePresenter(logic));
            view.Show();
            WaitFor(() => Find<Control>(view, "tbxCurrentPvValue").Text == 25f.ToString());
            Find<Control>(view, "tbxNewPvValue").Text = "x";
            Assert.False(Find<Button>(view, "btnSetNewPvValue").Enabled);
            Find<Control>(view, "tbxNewPvValue").Text = 0.5f.ToString();
            Find<Button>(view, "btnSetNewPvValue").PerformClick();
            WaitFor(() => modem.Read(d => new MpcCommandsLib.Command129(d)).SensorLowerTrimPoint == 0.5f);

            Find<Button>(view, "btnNext").PerformClick();
            Find<Control>(view, "tbxNewPvValue").Text = 99.5f.ToString();
            Find<Button>(view, "btnSetNewPvValue").PerformClick();
            WaitFor(() => modem.Read(d => new MpcCommandsLib.Command129(d)).SensorUpperTrimPoint == 99.5f);

            Find<Button>(view, "btnNext").PerformClick();
            WaitFor(() => Find<Control>(view, "lblUpperPointValue").Text == 99.5f.ToString("0.000"));
            Assert.Equal(0.5f.ToString("0.000"), Find<Control>(view, "lblLowerPointValue").Text);
            lock (modem.Sent)
                Assert.True(modem.Sent.IndexOf(131) < modem.Sent.IndexOf(130) && modem.Sent.Contains(1), string.Join(",", modem.Sent));
            Find<Button>(view, "btnNext").PerformClick();
            Assert.True(view.IsDisposed);
        }

        static MPC5StatusExtension Status(byte softwareRevision, byte hardwareRevision, byte[] status)
        {
            var device = new HartUniversalDevice();
            new Command0(device, 0).SetData(new byte[] { 254, 188, 123, 5, 5, 1, softwareRevision, hardwareRevision, 0, 0, 0x12, 0x34 });
            Assert.True(new Command48(device).SetData(status));
            return (MPC5StatusExtension)device;
        }

        [Fact]
        public void Mpc5StatusDecodesCommand48AndInvertsTheUpperFlagsUnlessTheDeviceIsSil()
        {
            var data = new byte[25];
            data[0] = 0x01; data[1] = 0x02;                         // configuration changes counter
            data[2] = 0xF8 ^ 0x40; data[3] = 0x01;                  // SSMod: output current fixed, RAM test error
            data[14] = 0x01; data[15] = 0x02; data[16] = 0x04; data[17] = 0x08;  // memory diagnostics AI, PB, SB, TB
            data[19] = 0x10; data[20] = 0x02; data[21] = 0x01;      // PB and SB diagnostics

            var status = Status(1, 1, data);
            Assert.Equal(SSModFlags.OUTPUT_CURRENT_FIXED | SSModFlags.RAM_TEST_ERROR, status.SSMod);
            Assert.Equal(0x0102u, status.ConfigurationChangesCounter);
            Assert.Equal(BlockMemoryDiagnosticsFlags.INFO_FAULT, status.AI_MemoryDiagnostics);
            Assert.Equal(BlockMemoryDiagnosticsFlags.INFO_RECOVERY, status.PB_MemoryDiagnotics);
            Assert.Equal(BlockMemoryDiagnosticsFlags.INFO_RECOVERY_FAULT, status.SB_MemoryDiagnotics);
            Assert.Equal(BlockMemoryDiagnosticsFlags.BACKUP_INFO_FAULT, status.TB_MemoryDiagnotics);
            Assert.Equal(PBDiagnosticsFlags.PB_BARRIER_DATA_ERROR, status.PB_Diagnotics);
            Assert.Equal(SBDiagnosticsFlags.SB_HEAD_TEMP_UNDER | SBDiagnosticsFlags.SB_AVDD_STATUS_ERROR, status.SB_Diagnostics);

            // A SIL device (software revision 2, hardware revision 16 and up) sends the flags as they are.
            Assert.Equal((SSModFlags)0xB801, Status(2, 16, data).SSMod);
            Assert.Equal(SSModFlags.OUTPUT_CURRENT_FIXED | SSModFlags.RAM_TEST_ERROR, Status(2, 15, data).SSMod);
        }
    }
}
