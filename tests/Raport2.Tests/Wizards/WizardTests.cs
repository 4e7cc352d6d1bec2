using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommandTransactionLib;
using CommonWizard;
using HartFrameLib;
using HartUniversalCommandsLib;
using InterfacesLib;
using Xunit;
using Range = HartCommonFunctionsPlugin.SetRangeWizard;
using Damping = HartCommonFunctionsPlugin.SetDampingValueWizard;
using FixedCurrent = HartCommonFunctionsPlugin.FixedCurrentInLineModeWizard;

namespace Raport2.Tests.Wizards
{
    /// <summary>
    /// The modem as the wizards see it: each frame goes to the device stand-in (stubs/HartDevice);
    /// the long-frame commands are noted in the order sent.
    /// </summary>
    class StandInModem : IModem
    {
        public readonly HartDevice.Device Device = new HartDevice.Device(188, 122, 4660, null);
        public readonly List<byte> Sent = new List<byte>();

        public int SendFrame(byte[] tx, byte[] rx)
        {
            LongFrame frame;
            if (LongFrame.TryParse(tx, out frame))
                lock (Sent)
                    Sent.Add(frame.Command);
            byte[] reply = Device.Answer(tx);
            if (reply == null)
                return 0;
            reply.CopyTo(rx, 0);
            return reply.Length;
        }

        public void Open() { }
        public void Close() { }
        public bool Active { get { return true; } }

        /// <summary>A device identified anew (command 0), so what it reads comes from the stand-in alone.</summary>
        public HartUniversalDevice Identify()
        {
            var device = new HartUniversalDevice();
            new HartShortCommandTransaction(this, device, new Command0(device, 0), "Address: 0").Execute();
            return device;
        }

        public HartUniversalDevice Read(Func<HartUniversalDevice, HartCommand> command)
        {
            var device = Identify();
            var transaction = new HartLongCommandTransaction(this, device, command(device));
            transaction.Execute();
            Assert.False(transaction.Status.IsError, transaction.Status.ToString());
            return device;
        }
    }

    /// <summary>The host's part the wizards use: it runs the commands it is given, in order.</summary>
    class Host : IPluginHost
    {
        public Host(IModem modem) { Modem = modem; }

        public event StartReadHandler OnStartRead;
        public event EndReadHandler OnEndRead;
        public event StartWriteHandler OnStartWrite;
        public event EndWriteHandler OnEndWrite;

        public IModem Modem { get; private set; }

        public void DoCommands(ICollection<ICommand> commands)
        {
            foreach (ICommand command in commands)
                command.Execute();
        }

        public void DoCommands(ICollection<ICommand> commands, InterfacesLib.MethodInvoker updateMethod) { DoCommands(commands); }
        public void DoCommands(ICollection<ICommand> commands, InterfacesLib.MethodInvoker updateMethod, Progress.IProgressCallback view) { DoCommands(commands); }
        public void DoCommandsInBackground(Progress.IProgressCallback view, ICollection<ICommand> commands, InterfacesLib.MethodInvoker updateMethod) { DoCommands(commands); }
    }

    /// <summary>
    /// The wizards of 016 in the CommonWizard window, shown under Xvfb, over the device stand-in.
    /// </summary>
    public class WizardTests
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

        static void Click(WizardView view, string button)
        {
            Find<Button>(view, button).PerformClick();
            Application.DoEvents();
        }

        static WizardView Shown(IStep firstStep)
        {
            var view = new WizardView();
            new WizardPresenter(view, firstStep) { WizardTitle = "test" };
            view.Show();
            Application.DoEvents();
            return view;
        }

        [Fact]
        public void DampingWizardShowsTheDampingSendsCommand34AndItReadsBack()
        {
            var modem = new StandInModem();
            var device = modem.Identify();
            var view = Shown(new Damping.StepNo1Presenter(new Damping.WizardLogic(modem, device, new Host(modem))));

            var current = Find<TextBox>(view, "txtCurrentDampingValue");
            WaitFor(() => current.Text == 1f.ToString("0.00"));
            Find<TextBox>(view, "txtProvidedDampingValue").Text = 2.5f.ToString();
            Click(view, "btnSetDampingValue");

            Assert.Equal(2.5f.ToString("0.00"), current.Text);
            Assert.Equal(2.5f, modem.Read(d => new Command15(d)).DampingValue);
            Click(view, "btnNext");
            Assert.True(view.IsDisposed);
        }

        [Fact]
        public void DampingAboveSixtySecondsOrNotANumberIsRefused()
        {
            var modem = new StandInModem();
            var device = modem.Identify();
            var view = Shown(new Damping.StepNo1Presenter(new Damping.WizardLogic(modem, device, new Host(modem))));
            var provided = Find<TextBox>(view, "txtProvidedDampingValue");
            var set = Find<Button>(view, "btnSetDampingValue");

            provided.Text = 60f.ToString();
            Assert.True(set.Enabled);
            provided.Text = 60.5f.ToString();
            Assert.False(set.Enabled);
            provided.Text = "x";
            Assert.False(set.Enabled);
            view.Close();
        }

        [Fact]
        public void SetRangeWizardTakesTheAppliedPVAsLowerThenUpperRangeValue()
        {
            var modem = new StandInModem();
            var device = modem.Identify();
            var view = Shown(new Range.FirstStepPresenter(new Range.WizardLogic(modem, device, new Host(modem))));

            Click(view, "btnNext");                 // step 2 reads PV, current and % of range in a loop
            WaitFor(() => Find<TextBox>(view, "txtPV").Text == 25f.ToString("0.000"));
            Assert.Equal(50f.ToString("0.00"), Find<TextBox>(view, "txtPercentRange").Text);
            Click(view, "btnSetZero");              // 37: LRV = PV, span kept
            var range = modem.Read(d => new Command15(d));
            Assert.Equal(25f, range.LowerRangeValue);
            Assert.Equal(125f, range.UpperRangeValue);

            modem.Read(d => new Command43(d));      // the process moves (PV 0)
            Click(view, "btnNext");                 // step 3
            WaitFor(() => Find<TextBox>(view, "txtPV").Text == 0f.ToString("0.000"));
            Click(view, "btnSetZero");              // 36: URV = PV
            Assert.Equal(0f, modem.Read(d => new Command15(d)).UpperRangeValue);
            lock (modem.Sent)
                Assert.Equal(new byte[] { 37, 36 }, modem.Sent.Where(c => c == 36 || c == 37));

            Click(view, "btnNext");                 // step 4, then End
            Assert.Equal("End", Find<Button>(view, "btnNext").Text);
            Click(view, "btnNext");
            Assert.True(view.IsDisposed);
        }

        [Fact]
        public void CancelInFixedCurrentModeLeavesItAgain()
        {
            var modem = new StandInModem();
            var device = modem.Identify();
            var view = Shown(new FixedCurrent.StepNo1Presenter(new FixedCurrent.WizardLogic(modem, device, new Host(modem))));

            Click(view, "btnNext");
            WaitFor(() => Find<TextBox>(view, "txtCurrentValue").Text == 12f.ToString("0.000"));
            Find<TextBox>(view, "txtFixedCurrent").Text = 5f.ToString();
            Click(view, "btnSend");
            Assert.Equal(0x08, modem.Device.FieldDeviceStatus & 0x08);
            WaitFor(() => Find<TextBox>(view, "txtCurrentValue").Text == 5f.ToString("0.000"));

            Click(view, "btnCancel");
            Assert.True(view.IsDisposed);
            Assert.Equal(0, modem.Device.FieldDeviceStatus & 0x08);
            Assert.Equal(12f, modem.Read(d => new Command2(d)).Current);
        }
    }
}
