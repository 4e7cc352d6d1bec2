using System.Windows.Forms;
using HartUniversalCommandsLib;
using InterfacesLib;
using LCDCommandsLib;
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
            box.PerformChangeEvent();
        }

        [Fact]
        public void DisplayVariableAndDecimalPointWrittenReadBackChanged()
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
            Assert.False(plugin.IsDataChanged);

            Choose(plugin, "cmbLCD1DisplayVar", "Percent of Range");
            Choose(plugin, "cbxMeterDisplayDecimalPoint", "XXXX.XX");
            Assert.True(plugin.IsDataChanged);
            host.DoCommands(plugin.GetWriteCommands());

            var device = modem.Identify();
            plugin.Device = device;
            host.Read(plugin);
            Assert.Equal("Percent of Range", ((ComboBox)Find(plugin, "cmbLCD1DisplayVar")).SelectedValue);
            Assert.Equal("XXXX.XX", ((ComboBox)Find(plugin, "cbxMeterDisplayDecimalPoint")).SelectedValue);
            Assert.False(plugin.IsDataChanged);
        }

        [Fact]
        public void RequestsCarryTheValuesInTheirOrderAndRepliesFillTheDevice()
        {
            var device = new BrasatraDeviceWithLCD(new HartUniversalDevice());
            var write = new Command132(device, LcdLocalControl.Enabled, LcdMeterConfiguration.Disabled, LcdMeterDisplayMode.Rotation | LcdMeterDisplayMode.LcdBiasRatio,
                LcdMeterDisplayVariable.UserRerange | LcdMeterDisplayVariable.DisplayUnits, LcdMeterDisplayDecimalPoint.Dec4, 12);
            Assert.Equal(new byte[] { 1, 0, 0x0A, 0x13, 3, 12 }, write.GetData());
            Assert.True(new Command133(device).SetData(write.GetData()));
            Assert.Equal(LcdMeterDisplayVariable.UserRerange | LcdMeterDisplayVariable.DisplayUnits, device.LCDMeterDisplayVariable);
            Assert.Equal(LcdMeterDisplayDecimalPoint.Dec4, device.LCDMeterDisplayDecimalPoint);
            Assert.Equal(12, device.LCDMeterDispEBiasCnt);

            var unit = new Command244(device, "bar", 1.5f, -2f);
            Assert.Equal(new byte[] { 0x62, 0x61, 0x72, 0x20, 0x20, 0x20, 0x20, 0x20, 0x3F, 0xC0, 0, 0, 0xC0, 0, 0, 0 }, unit.GetData());
            Assert.True(new Command245(device).SetData(unit.GetData()));
            Assert.Equal("bar     ", device.UserUnit);
            Assert.Equal(1.5f, device.RearrangeShift);
            Assert.Equal(-2f, device.RearrangeAmpl);

            Assert.False(new Command133(device).SetData(new byte[5]));
            Assert.False(new Command245(device).SetData(new byte[15]));
        }
    }
}
