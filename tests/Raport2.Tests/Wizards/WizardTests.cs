/*
 * Drives the common-functions wizards in real WinForms windows by clicking buttons and typing into
 * controls found by name, then checks the results through HART commands read from the
 * StandInModem. Each test identifies the modem's device, wraps a first step in a WizardPresenter
 * over a shown WizardView, and pumps the message loop after every click so handlers finish before
 * asserting. Values the wizards read in a loop are awaited with WaitFor rather than assumed ready.
 * The damping test opens its wizard from the plugin's own button and steers it from a timer,
 * relying on that click not returning until the wizard closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonWizard;
using HartUniversalCommandsLib;
using Xunit;
using static Raport2.Tests.Ui;
using Range = HartCommonFunctionsPlugin.SetRangeWizard;
using Damping = HartCommonFunctionsPlugin.SetDampingValueWizard;
using FixedCurrent = HartCommonFunctionsPlugin.FixedCurrentInLineModeWizard;

namespace Raport2.Tests.Wizards
{
    /// <summary>
    /// The wizards of HartCommonFunctionsPlugin in the CommonWizard window, shown under Xvfb, over the device stand-in.
    /// </summary>
    public class WizardTests
    {
        /// <summary>
        /// PerformClick runs the handler at once; DoEvents then processes the messages it queued
        /// before the caller inspects the view.
        /// </summary>
        static void Click(WizardView view, string button)
        {
            Find<Button>(view, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// The presenter is not kept by the caller; Show plus DoEvents lets the first step load
        /// before controls are looked up.
        /// </summary>
        static WizardView Shown(IStep firstStep)
        {
            var view = new WizardView();
            new WizardPresenter(view, firstStep) { WizardTitle = "test" };
            view.Show();
            Application.DoEvents();
            return view;
        }

        [Fact]
        public void DampingWizardShowsTheDampingSendsCommand34AndTheCommonPracticeTabWritesItBack()
        {
            var modem = new StandInModem(188, 122, 4660);
            var host = new StandInHost(modem, checkStatus: false);
            var practice = new HartCommonPracticeDevicePlugin.DevicePlugin();
            var functions = new HartCommonFunctionsPlugin.DevicePlugin();
            host.Load(modem.Identify(), practice, functions);
            host.Read(practice);
            string shown = null;
            // Ticks every 100 ms inside the message loop that runs while the wizard is open; each
            // tick polls for the one open WizardView.
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                var view = Application.OpenForms.OfType<WizardView>().SingleOrDefault();
                var current = view == null ? null : Find<TextBox>(view, "txtCurrentDampingValue");
                // Waits until the wizard has read the device's damping, shown as 1.00, before
                // typing; earlier ticks just return and retry.
                if (current == null || current.Text != 1f.ToString("0.00"))
                    return;
                // Stopped first so no tick re-enters while the clicks below pump messages.
                timer.Stop();
                Find<TextBox>(view, "txtProvidedDampingValue").Text = 2.5f.ToString();
                Click(view, "btnSetDampingValue");
                // Read after Set, so it holds the value read back from the device (2.50), not the
                // typed 2.5.
                shown = current.Text;
                // Next closes the wizard, which lets the PerformClick below return.
                Click(view, "btnNext");
            };
            timer.Start();
            using (var form = new Form())
            {
                form.Controls.Add((Control)functions.Gui);
                form.Show();  // the buttons click only when shown
                Find<Button>((Control)functions.Gui, "btnSetDampingValue").PerformClick();
            }

            Assert.Equal(2.5f.ToString("0.00"), shown);
            Assert.Equal(2.5f, modem.Read(d => new Command15(d)).DampingValue);
            // The common practice tab shows the new value without being read again.
            Assert.Equal(2.5f.ToString(), Find(practice, "txtboxDampingValue").Text);
            // Writing the tab back must leave the device at 2.5, not restore the old value.
            host.Write(practice);
            Assert.Equal(2.5f, modem.Read(d => new Command15(d)).DampingValue);
        }

        [Fact]
        public void DampingBelowZeroAboveSixtySecondsOrNotANumberIsRefused()
        {
            var modem = new StandInModem(188, 122, 4660);
            var device = modem.Identify();
            var view = Shown(new Damping.StepNo1Presenter(new Damping.WizardLogic(modem, device, new StandInHost(modem, checkStatus: false))));
            var provided = Find<TextBox>(view, "txtProvidedDampingValue");
            var set = Find<Button>(view, "btnSetDampingValue");

            // 60 is still accepted; 60.5, a non-number and -1 disable Set as soon as Text changes,
            // with no click.
            provided.Text = 60f.ToString();
            Assert.True(set.Enabled);
            provided.Text = 60.5f.ToString();
            Assert.False(set.Enabled);
            provided.Text = "x";
            Assert.False(set.Enabled);
            provided.Text = (-1f).ToString();
            Assert.False(set.Enabled);
            view.Close();
        }

        [Fact]
        public void SetRangeWizardTakesTheAppliedPVAsLowerThenUpperRangeValue()
        {
            var modem = new StandInModem(188, 122, 4660);
            var device = modem.Identify();
            var view = Shown(new Range.FirstStepPresenter(new Range.WizardLogic(modem, device, new StandInHost(modem, checkStatus: false))));

            Click(view, "btnNext");                 // step 2 reads PV, current and % of range in a loop
            // PV 25 at 50% with the span of 100 kept by the next step means the starting range was
            // -25 to 75; after Set Zero it becomes 25 to 125.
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
            // Sent is locked because the wizard's reading loop keeps sending while this enumerates
            // it; the check requires exactly one 37 and then one 36.
            lock (modem.Sent)
                Assert.Equal(new byte[] { 37, 36 }, modem.Sent.Where(c => c == 36 || c == 37));

            Click(view, "btnNext");                 // step 4, then End
            Assert.Equal("End", Find<Button>(view, "btnNext").Text);
            Click(view, "btnNext");
            // End closes the view and disposes it.
            Assert.True(view.IsDisposed);
        }

        [Fact]
        public void CancelInFixedCurrentModeLeavesItAgain()
        {
            var modem = new StandInModem(188, 122, 4660);
            var device = modem.Identify();
            var view = Shown(new FixedCurrent.StepNo1Presenter(new FixedCurrent.WizardLogic(modem, device, new StandInHost(modem, checkStatus: false))));

            Click(view, "btnNext");
            // The device reports 12 before any fixed current is sent.
            WaitFor(() => Find<TextBox>(view, "txtCurrentValue").Text == 12f.ToString("0.000"));
            Find<TextBox>(view, "txtFixedCurrent").Text = 5f.ToString();
            Click(view, "btnSend");
            // Send sets bit 0x08 of the device status, and the reading loop then shows the fixed
            // 5.
            Assert.Equal(0x08, modem.Device.FieldDeviceStatus & 0x08);
            WaitFor(() => Find<TextBox>(view, "txtCurrentValue").Text == 5f.ToString("0.000"));

            // Cancel must clear that bit again and return the current read by Command2 to 12.
            Click(view, "btnCancel");
            Assert.True(view.IsDisposed);
            Assert.Equal(0, modem.Device.FieldDeviceStatus & 0x08);
            Assert.Equal(12f, modem.Read(d => new Command2(d)).Current);
        }
    }
}
