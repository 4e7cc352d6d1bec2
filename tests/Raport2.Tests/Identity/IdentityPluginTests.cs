/*
 * Tests the identity and description plug-ins' tabs against StandInModem through StandInHost.
 * Values typed into named boxes must be accepted or refused as the device allows, and what is
 * written must come back on the next read. Identify runs the plug-in's identification commands as
 * the search does and keeps the single one that succeeds. In the description test, command 18
 * first writes a tag, a descriptor and a date, so the read starts from known values.
 */
using System;
using System.Linq;
using CommandTransactionLib;
using HartUniversalCommandsLib;
using InterfacesLib;
using Xunit;
using static Raport2.Tests.Ui;
using IdentityPlugin = HartUniversalDevicePlugin.DevicePlugin;
using DescriptionPlugin = HartDeviceDescriptionPlugin.DevicePlugin;

namespace Raport2.Tests.Identity
{
    public class IdentityPluginTests
    {
        /// <summary>Identify over the modem as the search does: the first answer at a polling address.</summary>
        static HartUniversalDevice Identify(IdentityPlugin plugin)
        {
            // ToList runs every identification command, not just those up to the first success,
            // and Single then demands that exactly one polling address answered.
            var found = plugin.GetIdentificationCommands().Cast<CommandTransaction>().Where(c => { c.Execute(); return !c.Status.IsError; }).ToList();
            Assert.Single(found);
            return (HartUniversalDevice)found[0].Device;
        }

        [Fact]
        public void UniversalTabRefusesWhatItCannotSendAndItsWritesReadBack()
        {
            var modem = new StandInModem(188, 122, 0x0A0B0C);
            var host = new StandInHost(modem);
            var plugin = new IdentityPlugin();
            plugin.SetPluginHost(host);
            HartUniversalDevice device = Identify(plugin);
            ((IDevicePlugin)plugin).Device = device;
            host.Read(plugin);
            // The device id box shows the id in decimal: 0x0A0B0C is 658188.
            Assert.Equal(((uint)0x0A0B0C).ToString(), Find(plugin, "textBoxDeviceId").Text);
            Assert.Equal("1", Find(plugin, "textBoxSensorSerialNumber").Text);
            Assert.Equal("- OK\r\n", plugin.GetLongDeviceStatus());

            // Each field is first set just past what the tab accepts and then to a value it takes:
            // polling address 16 then 15, preambles 21 then 7, final assembly number 16777216
            // (2^24) then 4660.
            Find(plugin, "textBoxPollingAddress").Text = "16";
            Assert.False(plugin.IsDataValid);
            Find(plugin, "textBoxPollingAddress").Text = "15";
            Find(plugin, "textBoxNumberOfPreambles").Text = "21";
            Assert.False(plugin.IsDataValid);
            Find(plugin, "textBoxNumberOfPreambles").Text = "7";
            Find(plugin, "textBoxFinalAssemblyNumber").Text = "16777216";
            Assert.False(plugin.IsDataValid);
            Find(plugin, "textBoxFinalAssemblyNumber").Text = "4660";
            Assert.True(plugin.IsDataValid && plugin.IsDataChanged);
            Assert.Equal(3, plugin.GetWriteCommands().Count);  // the serial number is sent only when changed
            Find(plugin, "textBoxSensorSerialNumber").Text = "77";
            Assert.Equal(4, plugin.GetWriteCommands().Count);

            host.Write(plugin);
            host.Read(plugin);
            Assert.False(plugin.IsDataChanged);
            Assert.Equal(new object[] { (byte)15, (uint)4660, (byte)7, (uint)77 },
                new object[] { device.PollingAddress, device.FinalAssemblyNumber, device.NumberOfPreambles, device.SensorSerialNumber });
            // After the write, the status flags configuration changed in both the short flag
            // string and the long text.
            Assert.Equal("-C------", plugin.GetShortDeviceStatus());
            Assert.Equal("- Configuration changed\r\n", plugin.GetLongDeviceStatus());
            Assert.Equal((byte)15, Identify(plugin).PollingAddress);  // the device now answers at its new address
        }

        [Fact]
        public void DescriptionTabRefusesOnlyNonAsciiAndPadsOrCutsTheRest()
        {
            var modem = new StandInModem(38, 5, 0x0A0B0C);
            var host = new StandInHost(modem);
            var identity = new IdentityPlugin();
            identity.SetPluginHost(host);
            HartUniversalDevice device = Identify(identity);
            ((IDevicePlugin)identity).Device = device;
            host.DoCommands(new ICommand[] { new HartLongCommandTransaction(modem, device, new Command18(device, "T", "D", new DateTime(2020, 5, 17))) });
            var plugin = new DescriptionPlugin();
            plugin.SetPluginHost(host);
            plugin.Device = device;
            host.Read(plugin);
            Assert.Equal("T", Find(plugin, "textBoxTag").Text);

            Find(plugin, "textBoxTag").Text = "PT-1\u00b0";
            Assert.False(plugin.IsDataValid);
            Find(plugin, "textBoxTag").Text = "";
            // An empty tag and an overlong message both pass; the tab refused only the tag with
            // the degree sign.
            Find(plugin, "textBoxMessage").Text = "message longer than thirty-two characters";
            Assert.True(plugin.IsDataValid && plugin.IsDataChanged);

            host.Write(plugin);
            host.Read(plugin);
            // The empty tag is padded to eight spaces, and the message is upper-cased and cut to
            // 32 characters, ending at the C of "characters".
            Assert.Equal("        ", device.Tag.ToString());
            Assert.Equal("MESSAGE LONGER THAN THIRTY-TWO C", device.Message.ToString());
            Assert.Equal(new DateTime(2020, 5, 17), device.Date);  // the date read is the date written back
        }
    }
}
