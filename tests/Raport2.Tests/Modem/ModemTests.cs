/*
 * Runs the QuabeVik modem plug-in against a HartDevice.Server on a local port, which the
 * RAPORT2_BLUETOOTH environment variable maps to the Bluetooth address. ModemFixture starts the
 * server and loads the plug-in once for the class. Each test wraps the plug-in's Modem in a new
 * ZENRITROModem and checks either the values parsed from the status commands or that a read after
 * Command_da still succeeds.
 */
using System;
using System.Collections.Generic;
using HartFrameLib;
using QuabeVik;
using Xunit;

namespace Raport2.Tests.Modem
{
    /// <summary>
    /// The stand-in modem and device on 127.0.0.1, reached by the Bluetooth stand-in, and one modem
    /// plug-in: every BluetoothStream shares one static link, which a dropped instance's finalizer
    /// or another instance's PortName replaces.
    /// </summary>
    public class ModemFixture : IDisposable
    {
        public const string Address = "000666009BD6";
        public readonly HartDevice.Server StandIn;
        public readonly ModemPlugin Plugin;

        public ModemFixture()
        {
            // Runs pending finalizers first, so a BluetoothStream dropped by an earlier test
            // cannot replace the shared static link after this fixture has opened its own.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            StandIn = new HartDevice.Server(0, new HartDevice.Device(188, 123, 0x012345, null), new HartDevice.Modem(Address));
            StandIn.Start();
            // Puts "address=port;" in front of any earlier value, so this address maps to the
            // server's port, read after Start, while the other entries stay.
            Environment.SetEnvironmentVariable("RAPORT2_BLUETOOTH", Address + "=" + StandIn.Port + ";" + Environment.GetEnvironmentVariable("RAPORT2_BLUETOOTH"));
            Plugin = new ModemPlugin();
            Plugin.LoadConfig(new Dictionary<string, string> { { "SerialPortName", Address } });
        }

        public void Dispose()
        {
            StandIn.Stop();
        }
    }

    /// <summary>With the other tests that open a modem link, one at a time (the link is static).</summary>
    [Collection("Configuration")]
    public class ModemTests : IClassFixture<ModemFixture>
    {
        readonly ModemPlugin plugin;

        public ModemTests(ModemFixture fixture)
        {
            plugin = fixture.Plugin;
        }

        [Fact]
        public void StatusReadParsesWhatTheModemSends()
        {
            var modem = new ZENRITROModem(plugin.Modem);
            foreach (var command in new ZENRITROCommandTransaction[] { new Command_dv(modem), new Command_dm(modem), new Command_di(modem) })
            {
                command.Execute();
                Assert.False(command.Status.IsError, command.Description + ": " + command.Status);
            }

            Assert.Equal("ZENRITRO", modem.Name);
            Assert.Equal(85, modem.BatLevel);
            Assert.Equal(3.90, modem.BatVoltage, 2);
            Assert.Equal(25.0, modem.BatTemperature, 1);
            Assert.Equal(600, modem.TimeToPowerOff);
            // BluetoothID comes back as the configured Address split into colon-separated byte
            // pairs.
            Assert.Equal("00:06:66:00:9B:D6", modem.BluetoothID);
            Assert.Equal(0, modem.StatLostFrames);
        }

        [Fact]
        public void LinkDroppedByPowerOffIsOpenedAgainOnTheNextRead()
        {
            var modem = new ZENRITROModem(plugin.Modem);
            new Command_da(modem).Execute();
            var executor = new CommandExeLib.CommandExecutor(new CommandExeLib.NullProgressView(), new Command_dv(modem));
            executor.Execute();

            // A CommandExecutor result of OK after Command_da means the read reopened the link
            // instead of failing on the dropped one.
            Assert.Equal(System.Windows.Forms.DialogResult.OK, executor.Result);
            Assert.Equal("ZENRITRO", modem.Name);
        }
    }
}
