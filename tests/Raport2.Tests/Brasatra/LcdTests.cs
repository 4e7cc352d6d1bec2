using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandTransactionLib;
using HartUniversalCommandsLib;
using InterfacesLib;
using LCDCommandsLib;
using Xunit;

namespace Raport2.Tests.Brasatra
{
    /// <summary>The modem as the plug-ins see it, in front of the device stand-in as an MPC5 (188/123).</summary>
    class BrasatraModem : IModem
    {
        public readonly HartDevice.Device Device = new HartDevice.Device(188, 123, 0x010203, new byte[] { 0x12, 0xAB, 0x34, 0xCD });

        public int SendFrame(byte[] tx, byte[] rx)
        {
            byte[] reply = Device.Answer(tx);
            reply.CopyTo(rx, 0);
            return reply.Length;
        }

        public void Open() { }
        public void Close() { }
        public bool Active { get { return true; } }

        public HartUniversalDevice Identify()
        {
            var device = new HartUniversalDevice();
            new HartShortCommandTransaction(this, device, new Command0(device, 0), "Address: 0").Execute();
            return device;
        }
    }

    /// <summary>The host's part the plug-ins use: it runs the commands in order, then the update.</summary>
    class BrasatraHost : IPluginHost
    {
        public BrasatraHost(IModem modem) { Modem = modem; }

        public event StartReadHandler OnStartRead;
        public event EndReadHandler OnEndRead;
        public event StartWriteHandler OnStartWrite;
        public event EndWriteHandler OnEndWrite;

        public IModem Modem { get; private set; }

        public void Read(IDevicePlugin plugin)
        {
            DoCommands(plugin.GetReadCommands());
            OnEndRead(this);
        }

        public void DoCommands(ICollection<ICommand> commands)
        {
            foreach (ICommand command in commands)
            {
                command.Execute();
                Assert.False(command.Status.IsError, command.Description + ": " + command.Status);
            }
        }

        public void DoCommands(ICollection<ICommand> commands, InterfacesLib.MethodInvoker updateMethod) { DoCommands(commands); updateMethod(); }
        public void DoCommands(ICollection<ICommand> commands, InterfacesLib.MethodInvoker updateMethod, Progress.IProgressCallback view) { DoCommands(commands, updateMethod); }
        public void DoCommandsInBackground(Progress.IProgressCallback view, ICollection<ICommand> commands, InterfacesLib.MethodInvoker updateMethod) { DoCommands(commands, updateMethod); }
    }

    public class LcdTests
    {
        static Control Box(IDevicePlugin plugin, string name)
        {
            return ((Control)plugin.Gui).Controls.Find(name, true).Single();
        }

        /// <summary>Chooses a value in a list of the plug-in's tab, as the user does.</summary>
        static void Choose(IDevicePlugin plugin, string name, string value)
        {
            var box = (CommonControls.ComboBox2)Box(plugin, name);
            box.SelectedValue = value;
            box.PerformChangeEvent();
        }

        [Fact]
        public void DisplayVariableAndDecimalPointWrittenReadBackChanged()
        {
            var modem = new BrasatraModem();
            var host = new BrasatraHost(modem);
            var plugin = new LCDConfiguratorPlugin.DevicePlugin();
            plugin.SetPluginHost(host);
            plugin.Device = modem.Identify();
            host.Read(plugin);
            Assert.Equal("Current", ((ComboBox)Box(plugin, "cmbLCD1DisplayVar")).SelectedValue);
            Assert.Equal("XXX.XXX", ((ComboBox)Box(plugin, "cbxMeterDisplayDecimalPoint")).SelectedValue);
            Assert.Equal("Integral LCD Indicator", ((ComboBox)Box(plugin, "cmbMeterInformationConf")).SelectedValue);
            Assert.False(plugin.IsDataChanged);

            Choose(plugin, "cmbLCD1DisplayVar", "Percent of Range");
            Choose(plugin, "cbxMeterDisplayDecimalPoint", "XXXX.XX");
            Assert.True(plugin.IsDataChanged);
            host.DoCommands(plugin.GetWriteCommands());

            var device = modem.Identify();
            plugin.Device = device;
            host.Read(plugin);
            Assert.Equal("Percent of Range", ((ComboBox)Box(plugin, "cmbLCD1DisplayVar")).SelectedValue);
            Assert.Equal("XXXX.XX", ((ComboBox)Box(plugin, "cbxMeterDisplayDecimalPoint")).SelectedValue);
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
