/*
 * Drives the DALDARA input calibration wizard and the MPC5 extended status tab against a
 * StandInModem, as a user clicking through the controls would. Each check reads the device again
 * through Read or ReadStatus, and both identify a fresh device with command 0 first. The values
 * checked therefore come from the modem's device and not from objects the UI already holds. UI
 * results are awaited with WaitFor, which pumps messages until the condition holds or 20 seconds
 * pass. The modal status dialog is handled from a Windows Forms timer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonWizard;
using DALDARAInputCalibrationPlugin.CalibrationWizard;
using DALDARAInputCalibrationPlugin.CalibrationWizard.LowerPointStep;
using DALDARAInputCalibrationPlugin.CalibrationWizard.ProtectionStep;
using HartUniversalCommandsLib;
using Mpc5CommandsLib;
using Mpc5StatusExtensionLib;
using Xunit;
using static Raport2.Tests.Ui;

namespace Raport2.Tests.Mpc
{
    public class MpcTests
    {
        /// <summary>A device identified anew (command 0), then read with the given command.</summary>
        static Mpc5Device Read(StandInModem modem, Func<Mpc5Device, HartCommand> command)
        {
            var mpc5 = (Mpc5Device)modem.Identify();
            new HartLongCommandTransaction(modem, mpc5, command(mpc5)).Execute();
            return mpc5;
        }

        /// <summary>
        /// Passes when the step's unit combo box lists °C and no item text twice; comparing the
        /// list with its Distinct form catches any repeated entry.
        /// </summary>
        static void AssertEachUnitOnce(Control step)
        {
            var units = Find<ComboBox>(step, "cbxNewPvUnitCode");
            var names = units.Items.Cast<object>().Select(units.GetItemText).ToList();
            Assert.Contains("°C", names);
            Assert.Equal(names.Distinct(), names);
        }

        [Fact]
        public void CalibrationWizardRefusesAWrongCodeWritesTheLowerAndUpperTrimPointsAndShowsThemAtTheEnd()
        {
            var modem = new StandInModem(188, 123, 4660);  // an MPC5
            var device = Read(modem, d => new Command3(d));
            // With checkStatus false, an error status on a wizard command does not fail the test
            // inside the host.
            var logic = new WizardLogic(modem, device, new StandInHost(modem, checkStatus: false));

            var protection = new WizardView();
            new WizardPresenter(protection, new ProtectionPresenter(logic));
            protection.Show();
            Find<Control>(protection, "tbxCaptchaString").Text = "WRONG";
            Find<Button>(protection, "btnNext").PerformClick();
            // After a wrong code, Next leaves the protection step in place, so its code text box
            // is still found exactly once.
            Assert.Single(protection.Controls.Find("tbxCaptchaString", true));
            protection.Dispose();

            var view = new WizardView();
            new WizardPresenter(view, new SetLowerPointValuePresenter(logic));
            view.Show();
            WaitFor(() => Find<Control>(view, "tbxCurrentPvValue").Text == 25f.ToString());
            AssertEachUnitOnce(view);
            Find<Control>(view, "tbxNewPvValue").Text = "x";
            // Text that is not a number leaves the set button disabled.
            Assert.False(Find<Button>(view, "btnSetNewPvValue").Enabled);
            Find<Control>(view, "tbxNewPvValue").Text = 0.5f.ToString();
            Find<Button>(view, "btnSetNewPvValue").PerformClick();
            // Each poll identifies the device anew and reads Command129, so the trim point checked
            // is the one the device stored.
            WaitFor(() => Read(modem, d => new MpcCommandsLib.Command129(d)).SensorLowerTrimPoint == 0.5f);

            Find<Button>(view, "btnNext").PerformClick();
            // The upper point step reuses this view, so its unit list is checked again for
            // duplicates.
            AssertEachUnitOnce(view);
            Find<Control>(view, "tbxNewPvValue").Text = 99.5f.ToString();
            Find<Button>(view, "btnSetNewPvValue").PerformClick();
            WaitFor(() => Read(modem, d => new MpcCommandsLib.Command129(d)).SensorUpperTrimPoint == 99.5f);

            Find<Button>(view, "btnNext").PerformClick();
            WaitFor(() => Find<Control>(view, "lblUpperPointValue").Text == 99.5f.ToString("0.000"));
            Assert.Equal(0.5f.ToString("0.000"), Find<Control>(view, "lblLowerPointValue").Text);
            // SendFrame locks Sent while adding to it. The check wants 131 sent before 130, and 1
            // sent at some point.
            lock (modem.Sent)
                Assert.True(modem.Sent.IndexOf(131) < modem.Sent.IndexOf(130) && modem.Sent.Contains(1), string.Join(",", modem.Sent));
            Find<Button>(view, "btnNext").PerformClick();
            Assert.True(view.IsDisposed);
        }

        /// <summary>The status tab's Read, as the user presses it, on a device identified anew.</summary>
        static MPC5StatusExtension ReadStatus(StandInModem modem)
        {
            var plugin = new Mpc5ExtendedStatusPlugin.DevicePlugin();
            HartUniversalDevice device = modem.Identify();
            // The plug-in is loaded through a StandInHost with status checking on, so each read
            // command of the tab must succeed.
            new StandInHost(modem).Load(device, plugin);
            ((Mpc5ExtendedStatusPlugin.PluginGui)plugin.Gui).Read();
            return (MPC5StatusExtension)device;
        }

        [Fact]
        public void Mpc5StatusTabReadsCommand48AndInvertsTheUpperFlagsUnlessTheDeviceIsSil()
        {
            // Bytes not set below stay zero.
            var data = new byte[25];
            data[0] = 0x01; data[1] = 0x02;                         // configuration changes counter
            data[2] = 0xF8 ^ 0x40; data[3] = 0x01;                  // SSMod: output current fixed, RAM test error
            data[14] = 0x01; data[15] = 0x02; data[16] = 0x04; data[17] = 0x08;  // memory diagnostics AI, PB, SB, TB
            data[19] = 0x10; data[20] = 0x02; data[21] = 0x01;      // PB and SB diagnostics
            var modem = new StandInModem(188, 123, 4660);
            modem.Device.SetAdditionalStatus(data);

            var status = ReadStatus(modem);
            Assert.Equal(SSModFlags.OUTPUT_CURRENT_FIXED | SSModFlags.RAM_TEST_ERROR, status.SSMod);
            Assert.Equal(0x0102u, status.ConfigurationChangesCounter);
            Assert.Equal(BlockMemoryDiagnosticsFlags.INFO_FAULT, status.AI_MemoryDiagnostics);
            Assert.Equal(BlockMemoryDiagnosticsFlags.INFO_RECOVERY, status.PB_MemoryDiagnotics);
            Assert.Equal(BlockMemoryDiagnosticsFlags.INFO_RECOVERY_FAULT, status.SB_MemoryDiagnotics);
            Assert.Equal(BlockMemoryDiagnosticsFlags.BACKUP_INFO_FAULT, status.TB_MemoryDiagnotics);
            Assert.Equal(PBDiagnosticsFlags.PB_BARRIER_DATA_ERROR, status.PB_Diagnotics);
            Assert.Equal(SBDiagnosticsFlags.SB_HEAD_TEMP_UNDER | SBDiagnosticsFlags.SB_AVDD_STATUS_ERROR, status.SB_Diagnostics);

            // A SIL device (software revision 2, hardware revision 16 and up) sends the flags as they are.
            modem.Device.SetRevisions(2, 16);
            // For the SIL device, bytes 2 and 3 come back as set: 0xF8 ^ 0x40 = 0xB8, and with
            // 0x01 this gives 0xB801.
            Assert.Equal((SSModFlags)0xB801, ReadStatus(modem).SSMod);

            // Read in the open dialog shows the flags read anew.
            var plugin = new Mpc5ExtendedStatusPlugin.DevicePlugin();
            new StandInHost(modem).Load(modem.Identify(), plugin);
            var tab = (Mpc5ExtendedStatusPlugin.PluginGui)plugin.Gui;
            tab.Read();
            // These are new bytes for the dialog's own read; they are passed to the device again
            // inside the timer handler, once the dialog is open.
            data[2] = 0x00; data[3] = 0x02;
            uint shown = 0;
            // A Windows Forms timer ticks on the UI thread while the modal dialog's message loop
            // runs, which lets the test act inside the dialog; it polls every 100 ms until the
            // dialog is open.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<Mpc1ExtendedStatusPlugin.StatusForms.DeviceSpecificStatusDevSpecStatus>().SingleOrDefault();
                if (dialog == null)
                    return;
                // The timer is stopped before anything else, so a later tick cannot handle the
                // same dialog twice.
                timer.Stop();
                // Closing in finally ends the modal loop even when a step throws, so the selection
                // below returns.
                try
                {
                    modem.Device.SetAdditionalStatus(data);
                    dialog.Menu.MenuItems[0].PerformClick();
                    shown = Find<StatusCheckBoxList.StatusCheckBoxList>(dialog, "listDeviceSpecificStatus").Status;
                }
                finally { dialog.Close(); }
            };
            // The tab is put on a shown form before the list selection opens the dialog.
            using (var form = new Form())
            {
                form.Controls.Add(tab);
                form.Show();
                timer.Start();
                Find<ListBox>(tab, "listBox").SelectedIndex = 2;  // shows the dialog until it closes
            }
            // 0x0002 matches the new bytes 0x00 and 0x02 as sent, read through the dialog's first
            // menu item.
            Assert.Equal(0x0002u, shown);
        }
    }
}
