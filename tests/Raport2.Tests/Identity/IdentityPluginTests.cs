using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandTransactionLib;
using HartUniversalCommandsLib;
using InterfacesLib;
using Xunit;
using IdentityPlugin = HartUniversalDevicePlugin.DevicePlugin;
using DescriptionPlugin = HartDeviceDescriptionPlugin.DevicePlugin;

namespace Raport2.Tests.Identity
{
    /// <summary>A modem test double: it hands each frame to the device stand-in in this process.</summary>
    class StandInModem : IModem
    {
        public readonly HartDevice.Device Device;
        public int Frames;

        public StandInModem(byte manufacturer, byte deviceType) { Device = new HartDevice.Device(manufacturer, deviceType, 0x0A0B0C, null); }

        public int SendFrame(byte[] tx, byte[] rx)
        {
            Frames++;
            byte[] reply = Device.Answer(tx);
            if (reply == null)
                return 0;
            reply.CopyTo(rx, 0);
            return reply.Length;
        }

        public void Open() { }
        public void Close() { }
        public bool Active { get { return true; } }
    }

    /// <summary>A plug-in host test double: it runs the commands at once, as the program's Read and Write do.</summary>
    class SyncHost : IPluginHost
    {
        readonly IModem modem;
        public SyncHost(IModem modem) { this.modem = modem; }

        public event StartReadHandler OnStartRead;
        public event EndReadHandler OnEndRead;
        public event StartWriteHandler OnStartWrite;
        public event EndWriteHandler OnEndWrite;
        public IModem Modem { get { return modem; } }

        public void Run(IEnumerable<ICommand> commands)
        {
            foreach (var command in commands)
            {
                command.Execute();
                Assert.False(command.Status.IsError, command.Description + ": " + command.Status);
            }
        }

        public void Read(params IDevicePlugin[] plugins) { Run(plugins.SelectMany(p => p.GetReadCommands())); OnEndRead(this); }
        public void Write(params IDevicePlugin[] plugins) { Run(plugins.SelectMany(p => p.GetWriteCommands())); OnEndWrite(this); }

        public void DoCommands(ICollection<ICommand> commands) { Run(commands); }
        public void DoCommands(ICollection<ICommand> commands, InterfacesLib.MethodInvoker updateMethod) { Run(commands); updateMethod(); }
        public void DoCommands(ICollection<ICommand> commands, InterfacesLib.MethodInvoker updateMethod, Progress.IProgressCallback view) { throw new NotSupportedException(); }
        public void DoCommandsInBackground(Progress.IProgressCallback view, ICollection<ICommand> commands, InterfacesLib.MethodInvoker updateMethod) { throw new NotSupportedException(); }
    }

    public class IdentityPluginTests
    {
        static Control Box(IDevicePlugin plugin, string name)
        {
            return ((Control)plugin.Gui).Controls.Find(name, true).Single();
        }

        /// <summary>Identify over the modem as the search does: the first answer at a polling address.</summary>
        static HartUniversalDevice Identify(IdentityPlugin plugin)
        {
            var found = plugin.GetIdentificationCommands().Cast<CommandTransaction>().Where(c => { c.Execute(); return !c.Status.IsError; }).ToList();
            Assert.Single(found);
            return (HartUniversalDevice)found[0].Device;
        }

        [Fact]
        public void UniversalTabRefusesWhatItCannotSendAndItsWritesReadBack()
        {
            var modem = new StandInModem(188, 122);
            var host = new SyncHost(modem);
            var plugin = new IdentityPlugin();
            plugin.SetPluginHost(host);
            HartUniversalDevice device = Identify(plugin);
            ((IDevicePlugin)plugin).Device = device;
            host.Read(plugin);
            Assert.Equal(((uint)0x0A0B0C).ToString(), Box(plugin, "textBoxDeviceId").Text);
            Assert.Equal("1", Box(plugin, "textBoxSensorSerialNumber").Text);
            Assert.Equal("- OK\r\n", plugin.GetLongDeviceStatus());

            Box(plugin, "textBoxPollingAddress").Text = "16";
            Assert.False(plugin.IsDataValid);
            Box(plugin, "textBoxPollingAddress").Text = "15";
            Box(plugin, "textBoxNumberOfPreambles").Text = "21";
            Assert.False(plugin.IsDataValid);
            Box(plugin, "textBoxNumberOfPreambles").Text = "7";
            Box(plugin, "textBoxFinalAssemblyNumber").Text = "16777216";
            Assert.False(plugin.IsDataValid);
            Box(plugin, "textBoxFinalAssemblyNumber").Text = "4660";
            Assert.True(plugin.IsDataValid && plugin.IsDataChanged);
            Assert.Equal(3, plugin.GetWriteCommands().Count);  // the serial number is sent only when changed
            Box(plugin, "textBoxSensorSerialNumber").Text = "77";
            Assert.Equal(4, plugin.GetWriteCommands().Count);

            host.Write(plugin);
            host.Read(plugin);
            Assert.False(plugin.IsDataChanged);
            Assert.Equal(new object[] { (byte)15, (uint)4660, (byte)7, (uint)77 },
                new object[] { device.PollingAddress, device.FinalAssemblyNumber, device.NumberOfPreambles, device.SensorSerialNumber });
            Assert.Equal("-C------", plugin.GetShortDeviceStatus());
            Assert.Equal("- Configuration changed\r\n", plugin.GetLongDeviceStatus());
            Assert.Equal((byte)15, Identify(plugin).PollingAddress);  // the device now answers at its new address
        }

        [Fact]
        public void DescriptionTabRefusesOnlyNonAsciiAndPadsOrCutsTheRest()
        {
            var modem = new StandInModem(38, 5);
            var host = new SyncHost(modem);
            var identity = new IdentityPlugin();
            identity.SetPluginHost(host);
            HartUniversalDevice device = Identify(identity);
            ((IDevicePlugin)identity).Device = device;
            host.Run(new[] { new HartLongCommandTransaction(modem, device, new Command18(device, "T", "D", new DateTime(2020, 5, 17))) });
            var plugin = new DescriptionPlugin();
            plugin.SetPluginHost(host);
            plugin.Device = device;
            host.Read(plugin);
            Assert.Equal("T", Box(plugin, "textBoxTag").Text);

            Box(plugin, "textBoxTag").Text = "PT-1\u00b0";
            Assert.False(plugin.IsDataValid);
            Box(plugin, "textBoxTag").Text = "";
            Box(plugin, "textBoxMessage").Text = "message longer than thirty-two characters";
            Assert.True(plugin.IsDataValid && plugin.IsDataChanged);

            host.Write(plugin);
            host.Read(plugin);
            Assert.Equal("        ", device.Tag.ToString());
            Assert.Equal("MESSAGE LONGER THAN THIRTY-TWO C", device.Message.ToString());
            Assert.Equal(new DateTime(2020, 5, 17), device.Date);  // the date read is the date written back
        }
    }
}
