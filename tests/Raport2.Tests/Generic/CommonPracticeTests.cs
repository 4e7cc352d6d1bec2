using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandTransactionLib;
using HartCommonPracticeDevicePlugin;
using HartFrameLib;
using HartUniversalCommandsLib;
using InterfacesLib;
using Xunit;

namespace Raport2.Tests.Generic
{
    /// <summary>The modem as the plug-ins see it: every frame goes to the device stand-in (stubs/HartDevice).</summary>
    class DeviceModem : IModem
    {
        public readonly HartDevice.Device Device = new HartDevice.Device(38, 5, 0x0A0B0C, null);

        public int SendFrame(byte[] tx, byte[] rx)
        {
            byte[] reply = Device.Answer(tx);
            if (reply == null)
                return 0;
            reply.CopyTo(rx, 0);
            return reply.Length;
        }

        public void Open() { }
        public void Close() { }
        public bool Active { get { return true; } }

        /// <summary>A device identified anew (command 0) and read as the main Read does (14, 15).</summary>
        public HartUniversalDevice Identify()
        {
            var device = new HartUniversalDevice();
            new HartShortCommandTransaction(this, device, new Command0(device, 0), "Address: 0").Execute();
            new HartLongCommandTransaction(this, device, new Command14(device)).Execute();
            new HartLongCommandTransaction(this, device, new Command15(device)).Execute();
            return device;
        }
    }

    /// <summary>The host's part the plug-ins use: it runs the commands in order, then the update.</summary>
    class Host : IPluginHost
    {
        public Host(IModem modem) { Modem = modem; }

        public event StartReadHandler OnStartRead;
        public event EndReadHandler OnEndRead;
        public event StartWriteHandler OnStartWrite;
        public event EndWriteHandler OnEndWrite;

        public IModem Modem { get; private set; }

        public void EndRead() { OnEndRead(this); }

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

    public class CommonPracticeTests
    {
        static DevicePlugin ReadPlugin(DeviceModem modem, out Host host)
        {
            host = new Host(modem);
            var plugin = new DevicePlugin();
            plugin.SetPluginHost(host);
            plugin.Device = modem.Identify();
            host.EndRead();
            return plugin;
        }

        /// <summary>Types into a box of the plug-in's tab, as the user does.</summary>
        static void Type(DevicePlugin plugin, string box, string text)
        {
            ((Control)plugin.Gui).Controls.Find(box, true).Single().Text = text;
        }

        [Fact]
        public void RangeAndDampingWrittenByThePluginReadBackChanged()
        {
            var modem = new DeviceModem();
            Host host;
            var plugin = ReadPlugin(modem, out host);
            Type(plugin, "txtboxUpperRangeValue", "80");
            Type(plugin, "txtboxLowerRangeValue", "-20");
            Type(plugin, "txtboxDampingValue", 2.5.ToString());
            Assert.True(plugin.IsDataChanged);
            Assert.True(plugin.IsDataValid);

            host.DoCommands(plugin.GetWriteCommands());

            var device = new HartUniversalDevice();
            new HartShortCommandTransaction(modem, device, new Command0(device, 0), "Address: 0").Execute();
            plugin.Device = device;
            plugin.ReadValuesFromCommand15();
            plugin.UpdateView();
            Assert.Equal(80f, device.UpperRangeValue);
            Assert.Equal(-20f, device.LowerRangeValue);
            Assert.Equal(2.5f, device.DampingValue);
            Assert.Equal(UnitsCodes.kPa, device.PVUnitsCode);
            Assert.False(plugin.IsDataChanged);
        }

        [Fact]
        public void RangeOutsideTheSensorLimitsIsRefused()
        {
            Host host;
            var plugin = ReadPlugin(new DeviceModem(), out host);  // sensor limits -100 .. 100 kPa
            Type(plugin, "txtboxUpperRangeValue", "150");
            Assert.False(plugin.IsDataValid);
            Type(plugin, "txtboxUpperRangeValue", "90");
            Assert.True(plugin.IsDataValid);
            Type(plugin, "txtboxLowerRangeValue", "-101");
            Assert.False(plugin.IsDataValid);
        }
    }
}
