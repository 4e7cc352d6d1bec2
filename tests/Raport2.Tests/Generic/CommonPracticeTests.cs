/*
 * Drives the common-practice plug-in against the StandInModem device. ReadPlugin identifies the
 * device and ends a read through StandInHost, and Type sets a named box of the plug-in's tab. The
 * tests check what the tab accepts and what its write commands leave in the device. A written
 * range and damping are read back through command 15 on a newly identified device, so the values
 * checked come from the modem and not from the tab.
 */
using HartCommonPracticeDevicePlugin;
using HartUniversalCommandsLib;
using Xunit;
using static Raport2.Tests.Ui;

namespace Raport2.Tests.Generic
{
    public class CommonPracticeTests
    {
        /// <summary>
        /// The host comes back through out so that a test can later run the plug-in's write
        /// commands over the same modem.
        /// </summary>
        static DevicePlugin ReadPlugin(StandInModem modem, out StandInHost host)
        {
            host = new StandInHost(modem);
            var plugin = new DevicePlugin();
            plugin.SetPluginHost(host);
            plugin.Device = modem.Identify(d => new Command14(d), d => new Command15(d));  // read as the main Read does
            host.Read();  // no plug-in's commands: only the end of the read
            return plugin;
        }

        /// <summary>Types into a box of the plug-in's tab, as the user does.</summary>
        static void Type(DevicePlugin plugin, string box, string text)
        {
            Find(plugin, box).Text = text;
        }

        [Fact]
        public void RangeAndDampingWrittenByThePluginReadBackChanged()
        {
            var modem = new StandInModem(38, 5, 0x0A0B0C);
            StandInHost host;
            var plugin = ReadPlugin(modem, out host);
            Type(plugin, "txtboxUpperRangeValue", "80");
            Type(plugin, "txtboxLowerRangeValue", "-20");
            Type(plugin, "txtboxDampingValue", 2.5.ToString());
            Assert.True(plugin.IsDataChanged);
            Assert.True(plugin.IsDataValid);

            host.DoCommands(plugin.GetWriteCommands());

            // Reading back goes through a fresh Identify, so the range and damping asserted below
            // must have reached the modem; after the view is updated, the tab no longer counts as
            // changed.
            var device = modem.Identify();
            plugin.Device = device;
            plugin.ReadValuesFromCommand15();
            plugin.UpdateView();
            Assert.Equal(80f, device.UpperRangeValue);
            Assert.Equal(-20f, device.LowerRangeValue);
            Assert.Equal(2.5f, device.DampingValue);
            // The PV units stay kPa, since only range and damping were typed.
            Assert.Equal(UnitsCodes.kPA, device.PVUnitsCode);
            Assert.False(plugin.IsDataChanged);
        }

        [Fact]
        public void RangeOutsideTheSensorLimitsIsRefused()
        {
            StandInHost host;
            var plugin = ReadPlugin(new StandInModem(38, 5, 0x0A0B0C), out host);  // sensor limits -100 .. 100 kPa
            Type(plugin, "txtboxUpperRangeValue", "150");
            Assert.False(plugin.IsDataValid);
            Type(plugin, "txtboxUpperRangeValue", "90");
            Assert.True(plugin.IsDataValid);
            Type(plugin, "txtboxLowerRangeValue", "-101");
            Assert.False(plugin.IsDataValid);
        }
    }
}
