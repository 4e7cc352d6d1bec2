using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommandTransactionLib;
using HartFrameLib;
using HartUniversalCommandsLib;
using InterfacesLib;
using Xunit;

namespace Raport2.Tests
{
    /// <summary>
    /// The modem as the plug-ins see it: each frame goes to the device stand-in (stubs/HartDevice) in this
    /// process; the long-frame commands are noted in the order sent, with the data of the last of each.
    /// </summary>
    class StandInModem : IModem
    {
        public readonly HartDevice.Device Device;
        public readonly List<byte> Sent = new List<byte>();
        public readonly Dictionary<byte, byte[]> Requests = new Dictionary<byte, byte[]>();

        public StandInModem(byte manufacturer, byte deviceType, int deviceId, byte[] securityCode = null)
        {
            Device = new HartDevice.Device(manufacturer, deviceType, deviceId, securityCode);
        }

        public int SendFrame(byte[] tx, byte[] rx)
        {
            LongFrame frame;
            if (LongFrame.TryParse(tx, out frame))
                lock (Sent)
                {
                    Sent.Add(frame.Command);
                    Requests[frame.Command] = frame.Data;
                }
            byte[] reply = Device.Answer(tx);
            if (reply == null)
                return 0;
            reply.CopyTo(rx, 0);
            return reply.Length;
        }

        public void Open() { }
        public void Close() { }
        public bool Active { get { return true; } }

        /// <summary>A device identified anew (command 0 at polling address 0), then read with the given commands.</summary>
        public HartUniversalDevice Identify(params Func<HartUniversalDevice, HartCommand>[] reads)
        {
            var device = new HartUniversalDevice();
            new HartShortCommandTransaction(this, device, new Command0(device, 0), "Address: 0").Execute();
            foreach (var read in reads)
                new HartLongCommandTransaction(this, device, read(device)).Execute();
            return device;
        }

        /// <summary>A device identified anew, so what it reads comes from the stand-in alone; the read must succeed.</summary>
        public HartUniversalDevice Read(Func<HartUniversalDevice, HartCommand> command)
        {
            var device = Identify();
            var transaction = new HartLongCommandTransaction(this, device, command(device));
            transaction.Execute();
            Assert.False(transaction.Status.IsError, transaction.Status.ToString());
            return device;
        }
    }

    /// <summary>
    /// The host's part the plug-ins and wizards use: it runs the commands in order (each must succeed unless
    /// told otherwise), then the update.
    /// </summary>
    class StandInHost : IPluginHost
    {
        readonly bool checkStatus;

        public StandInHost(IModem modem, bool checkStatus = true) { Modem = modem; this.checkStatus = checkStatus; }

        public event StartReadHandler OnStartRead;
        public event EndReadHandler OnEndRead;
        public event StartWriteHandler OnStartWrite;
        public event EndWriteHandler OnEndWrite;

        public IModem Modem { get; private set; }

        /// <summary>The plug-ins loaded on a device as the program loads them: host, device, then each visits each.</summary>
        public void Load(HartUniversalDevice device, params IDevicePlugin[] plugins)
        {
            foreach (var plugin in plugins)
            {
                plugin.SetPluginHost(this);
                plugin.Device = device;
            }
            foreach (var plugin in plugins)
                foreach (var visitor in plugins.OfType<PluginVisitor>())
                    plugin.Accept(visitor);
        }

        public void Read(params IDevicePlugin[] plugins) { DoCommands(plugins.SelectMany(p => p.GetReadCommands()).ToList()); OnEndRead(this); }
        public void Write(params IDevicePlugin[] plugins) { DoCommands(plugins.SelectMany(p => p.GetWriteCommands()).ToList()); OnEndWrite(this); }

        public void DoCommands(ICollection<ICommand> commands)
        {
            foreach (ICommand command in commands)
            {
                command.Execute();
                if (checkStatus)
                    Assert.False(command.Status.IsError, command.Description + ": " + command.Status);
            }
        }

        public void DoCommands(ICollection<ICommand> commands, InterfacesLib.MethodInvoker updateMethod) { DoCommands(commands); updateMethod(); }
        public void DoCommands(ICollection<ICommand> commands, InterfacesLib.MethodInvoker updateMethod, Progress.IProgressCallback view) { DoCommands(commands, updateMethod); }
        public void DoCommandsInBackground(Progress.IProgressCallback view, ICollection<ICommand> commands, InterfacesLib.MethodInvoker updateMethod) { DoCommands(commands, updateMethod); }
    }

    /// <summary>What the tests do in a window or a plug-in's tab, as the user does.</summary>
    static class Ui
    {
        /// <summary>The one control of that name, however deep.</summary>
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static Control Find(IDevicePlugin plugin, string name) { return Find<Control>((Control)plugin.Gui, name); }

        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
