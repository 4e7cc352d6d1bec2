/*
 * Drives the LCD configurator plug-in through its tab against a StandInModem. It reads the device
 * into the tab, changes values through the tab's controls and runs the write commands. It checks
 * the data each command carried, then identifies the device again and reads it back, expecting the
 * tab to show the written values with no change pending.
 */
using System.Windows.Forms;
using HartUniversalCommandsLib;
using InterfacesLib;
using Xunit;
using static Raport2.Tests.Ui;

namespace Raport2.Tests.Brasatra
{
    public class LcdTests
    {
        /// <summary>Chooses a value in a list of the plug-in's tab, as the user does.</summary>
        static void Choose(IDevicePlugin plugin, string name, string value)
        {
            var box = (CommonControls.ComboBox2)Find(plugin, name);
            box.SelectedValue = value;
            // PerformChangeEvent runs the list's change handling after the value is set, so the
            // plug-in takes the choice as it would take a user's.
            box.PerformChangeEvent();
        }

        [Fact]
        public void DisplayVariableDecimalPointAndUserUnitWrittenInTheirOrderAndReadBack()
        {
            var modem = new StandInModem(188, 123, 0x010203, new byte[] { 0x12, 0xAB, 0x34, 0xCD });  // an MPC5
            var host = new StandInHost(modem);
            var plugin = new LCDConfiguratorPlugin.DevicePlugin();
            plugin.SetPluginHost(host);
            plugin.Device = modem.Identify();
            host.Read(plugin);
            Assert.Equal("Current", ((ComboBox)Find(plugin, "cmbLCD1DisplayVar")).SelectedValue);
            Assert.Equal("XXX.XXX", ((ComboBox)Find(plugin, "cbxMeterDisplayDecimalPoint")).SelectedValue);
            Assert.Equal("Integral LCD Indicator", ((ComboBox)Find(plugin, "cmbMeterInformationConf")).SelectedValue);
            // A plain read must leave nothing marked as changed.
            Assert.False(plugin.IsDataChanged);

            Choose(plugin, "cmbLCD1DisplayVar", "Percent of Range");
            Choose(plugin, "cbxMeterDisplayDecimalPoint", "XXXX.XX");
            Find(plugin, "tbxUserUnit").Text = "bar";
            // Both numbers are written in the current culture, as a user would type them, so the
            // test holds whatever the decimal separator is.
            Find(plugin, "tbxRearrangeShift").Text = 1.5f.ToString();
            Find(plugin, "tbxRearrangeAmpl").Text = (-2f).ToString();
            ((TrackBar)Find(plugin, "trackBarContrast")).Value = 3;  // below 5: not written
            Assert.False(plugin.IsDataValid);
            ((TrackBar)Find(plugin, "trackBarContrast")).Value = 12;
            Assert.True(plugin.IsDataValid);
            Assert.True(plugin.IsDataChanged);
            // DoCommands asserts that each write command succeeded; Requests then holds the data
            // of the last request sent with each command number.
            host.DoCommands(plugin.GetWriteCommands());
            // 132: local control, meter, display mode, display variable, decimal point, contrast; 244: unit, shift, amplification.
            Assert.Equal(new byte[] { 1, 1, 0, 1, 3, 12 }, modem.Requests[132]);
            Assert.Equal(new byte[] { 0x62, 0x61, 0x72, 0x20, 0x20, 0x20, 0x20, 0x20, 0x3F, 0xC0, 0, 0, 0xC0, 0, 0, 0 }, modem.Requests[244]);

            // A fresh identification gives a device object that holds nothing from the write, so
            // what the read returns comes from the modem's device alone.
            var device = modem.Identify();
            plugin.Device = device;
            host.Read(plugin);
            Assert.Equal("Percent of Range", ((ComboBox)Find(plugin, "cmbLCD1DisplayVar")).SelectedValue);
            Assert.Equal("XXXX.XX", ((ComboBox)Find(plugin, "cbxMeterDisplayDecimalPoint")).SelectedValue);
            Assert.Equal("bar", Find(plugin, "tbxUserUnit").Text.Trim());
            // The amplification comes back formatted with two decimals in the current culture, so
            // -2 is shown as -2.00 and not as typed.
            Assert.Equal((-2f).ToString("0.00"), Find(plugin, "tbxRearrangeAmpl").Text);
            Assert.Equal(12, ((TrackBar)Find(plugin, "trackBarContrast")).Value);
            Assert.False(plugin.IsDataChanged);
        }
    }
}
