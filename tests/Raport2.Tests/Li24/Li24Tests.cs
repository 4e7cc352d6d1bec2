/*
 * Tests the Li-24 plug-ins against StandInModem. The coverage includes the main tab's lists for
 * input type, range, sensor, connection and cold-junction compensation, the status tab's bits and
 * report, and the input and output point tables. Tabs are loaded through StandInHost with a
 * freshly identified device and read. The helpers then choose list values, type into named boxes,
 * and read what lists offer or which boxes are enabled. Written values are mostly checked after a
 * new Identify and read, and WriteAndReadBackTable also has a second plug-in instance read the
 * same points.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandTransactionLib;
using HartUniversalCommandsLib;
using InterfacesLib;
using Li24HartCommandsLib;
using Xunit;
using static Raport2.Tests.Ui;
using Point = CommonsLib.Point;
using SensorTypes = Li24HartCommandsLib.SensorTypes;

namespace Raport2.Tests.Li24
{
    public class Li24Tests
    {
        static object Selected(IDevicePlugin plugin, string list)
        {
            // SelectedValue is the chosen item's ValueMember, so the tests compare it with enum
            // values such as InputRanges._400_Ohm.
            return ((ComboBox)Find(plugin, list)).SelectedValue;
        }

        static object[] Offered(IDevicePlugin plugin, string list)
        {
            var box = (ComboBox)Find(plugin, list);
            // Each item's ValueMember property is read by reflection, giving the values in list
            // order.
            return box.Items.Cast<object>().Select(item => item.GetType().GetProperty(box.ValueMember).GetValue(item, null)).ToArray();
        }

        /// <summary>Chooses a value in a list of the plug-in's tab, as the user does.</summary>
        static void Choose(IDevicePlugin plugin, string list, object value)
        {
            // The assert fails if the list does not offer the value, before PerformChangeEvent
            // lets the tab react as it does to a user's choice.
            var box = (CommonControls.ComboBox2)Find(plugin, list);
            box.SelectedValue = value;
            Assert.Equal(value, box.SelectedValue);
            box.PerformChangeEvent();
        }

        static Li24HartDevice DeviceOf(Li24HartDevicePlugin.DevicePlugin li24)
        {
            return ((Li24HartDevicePlugin.ILi24HartDevicePlugin)li24).Device;
        }

        [Fact]
        public void InputTypeAndRangeWrittenReadBackChanged()
        {
            var modem = new StandInModem(188, 122, 0x0A0B0C);
            var host = new StandInHost(modem);
            var li24 = new Li24HartDevicePlugin.DevicePlugin();
            using (var form = new Form())
            {
                // On a Form, the tab's lists get a binding context, which data-bound ComboBox
                // items need.
                form.Controls.Add((Control)li24.Gui);
                host.Load(modem.Identify(), li24);
                host.Read(li24);  // the stand-in: Pt100 on a 400 Ohm range, 4 wires
                Assert.Equal(InputNames.Resistance, Selected(li24, "cmbInputTypes"));
                Assert.Equal(InputRanges._400_Ohm, Selected(li24, "cmbInputRange"));
                Assert.Equal(SensorTypes.PT100_3850, Selected(li24, "cmbSensorTypes"));
                Assert.False(li24.IsDataChanged);

                // 400 Ohm is no range of a voltage input: the first voltage range takes its place.
                Choose(li24, "cmbInputTypes", InputNames.Voltage);
                // Voltage offers two ranges, and since 400 Ohm is not among them, the first one,
                // 100 mV, is selected.
                Assert.Equal(new object[] { InputRanges._100_mV, InputRanges._1_V }, Offered(li24, "cmbInputRange"));
                Assert.Equal(InputRanges._100_mV, Selected(li24, "cmbInputRange"));
                Choose(li24, "cmbSensorTypes", SensorTypes.TC_K);
                Assert.True(li24.IsDataChanged);
                host.Write(li24);
                // Each write is followed by a new Identify and Load before the read, so the
                // asserts see what the device returned.
                host.Load(modem.Identify(), li24);
                host.Read(li24);
                Assert.Equal(InputRanges._100_mV, DeviceOf(li24).InputRange);
                Assert.Equal(SensorTypes.TC_K, DeviceOf(li24).SensorType);
                Assert.Equal(InputNames.Voltage, Selected(li24, "cmbInputTypes"));
                Assert.False(li24.IsDataChanged);

                Choose(li24, "cmbInputRange", InputRanges._1_V);
                host.Write(li24);
                host.Load(modem.Identify(), li24);
                host.Read(li24);
                Assert.Equal(InputRanges._1_V, DeviceOf(li24).InputRange);
                Assert.Equal(InputRanges._1_V, Selected(li24, "cmbInputRange"));
                Assert.Equal(SensorTypes.TC_K, Selected(li24, "cmbSensorTypes"));
                Assert.False(li24.IsDataChanged);

                // A custom alarm current that is no number greys out Write, as the other fields do.
                Choose(li24, "cmbCurrentAlarms", Li24HartDevicePlugin.MyIMode.ALARM_CURRENT_CUSTOM);
                Find(li24, "txtCustomAlarm").Text = "x";
                Assert.False(li24.IsDataValid);
            }
        }

        /// <summary>Which of bias 1, bias 2, wire resistance 1, wire resistance 2 and external CJC the tab lets the user set.</summary>
        static bool[] Parameters(IDevicePlugin plugin)
        {
            return new[] { "txtBiasChan1", "txtBiasChan2", "txtWireResCh1", "txtWireResCh2", "txtExternCJC" }.Select(n => Find(plugin, n).Enabled).ToArray();
        }

        [Fact]
        public void EachConnectionAndCjcTypeOffersItsRangesSensorsAndParameters()
        {
            var modem = new StandInModem(188, 122, 0x0A0B0C);
            var host = new StandInHost(modem);
            var li24 = new Li24HartDevicePlugin.DevicePlugin();
            using (var form = new Form())
            {
                form.Controls.Add((Control)li24.Gui);
                host.Load(modem.Identify(), li24);
                host.Read(li24);

                // Expected enabled boxes per connection: 2x2 wires enables both biases and both
                // wire resistances, while 3 and 4 wires enable only bias 1.
                var resistance = new Dictionary<SensorConnections, bool[]>
                {
                    { SensorConnections._2_Wire, new[] { true, false, true, false, false } },
                    { SensorConnections._3_Wire, new[] { true, false, false, false, false } },
                    { SensorConnections._4_Wire, new[] { true, false, false, false, false } },
                    { SensorConnections._2x2_Wire, new[] { true, true, true, true, false } },
                    { SensorConnections._2x3_Wire, new[] { true, true, false, false, false } },
                };
                foreach (var connection in resistance)
                {
                    Choose(li24, "cmbSensorConnection", connection.Key);
                    // Every resistance connection offers 400 and 2200 Ohm and a list of distinct
                    // sensors with Pt100 but not type K.
                    Assert.Equal(new object[] { InputRanges._400_Ohm, InputRanges._2200_Ohm }, Offered(li24, "cmbInputRange"));
                    object[] sensors = Offered(li24, "cmbSensorTypes");
                    Assert.Equal(sensors.Length, sensors.Distinct().Count());
                    Assert.Contains(SensorTypes.PT100_3850, sensors);
                    Assert.DoesNotContain(SensorTypes.TC_K, sensors);
                    Assert.Equal(connection.Value, Parameters(li24));
                }

                // A thermocouple: the CJC type chooses one or two sensors; read back it stays as chosen.
                Choose(li24, "cmbInputTypes", InputNames.Voltage);
                var voltage = new Dictionary<MyCJCTypes, bool[]>
                {
                    { MyCJCTypes.TC_NO_CJC, new[] { true, false, false, false, false } },
                    { MyCJCTypes.TC_INTERNAL_REMOTE_CJC, new[] { true, false, false, false, false } },
                    { MyCJCTypes.TC_EXTERNAL_CJC, new[] { true, false, false, false, true } },
                    { MyCJCTypes.TCX2_NO_CJC, new[] { true, true, false, false, false } },
                    { MyCJCTypes.TCX2_INTERNAL_REMOTE_CJC, new[] { true, true, false, false, false } },
                    { MyCJCTypes.TCX2_EXTERNAL_CJC, new[] { true, true, false, false, true } },
                };
                // The CJC list must offer exactly these keys, in the order the dictionary
                // enumerates them.
                Assert.Equal(voltage.Keys.Cast<object>(), Offered(li24, "cmbCJC"));
                foreach (var cjc in voltage)
                {
                    Choose(li24, "cmbCJC", cjc.Key);
                    Assert.Equal(new object[] { InputRanges._100_mV, InputRanges._1_V }, Offered(li24, "cmbInputRange"));
                    object[] sensors = Offered(li24, "cmbSensorTypes");
                    Assert.Equal(sensors.Length, sensors.Distinct().Count());
                    Assert.Contains(SensorTypes.TC_K, sensors);
                    Assert.DoesNotContain(SensorTypes.PT100_3850, sensors);
                    Assert.Equal(cjc.Value, Parameters(li24));

                    // Each CJC type is written and read back without a new Identify, and the list
                    // and the enabled boxes must stay as chosen.
                    host.Write(li24);
                    host.Read(li24);
                    Assert.Equal(cjc.Key, Selected(li24, "cmbCJC"));
                    Assert.Equal(cjc.Value, Parameters(li24));
                }
            }
        }

        [Fact]
        public void StatusTabShowsTheStatusBitsTheDeviceHolds()
        {
            var modem = new StandInModem(188, 122, 0x0A0B0C);
            var host = new StandInHost(modem);
            var li24 = new Li24HartDevicePlugin.DevicePlugin();
            var status = new Li24HartStatusPlugin.DevicePlugin();
            // The stand-in's command 48 reply: SSMod flags RAM test error (bit 0) and sensor not connected (bit 9).
            modem.Device.SetAdditionalStatus(new byte[] { 0x02, 0x01 });

            // The Li-24 and status plug-ins are loaded together; the status tab shows the Li-24
            // plug-in's device, which the command 48 run below updates.
            host.Load(modem.Identify(), li24, status);
            ((Li24HartStatusPlugin.PluginGui)status.Gui).Read();
            // Checked lists texts in item order, so bit 0's text comes before bit 9's.
            Assert.Equal(new[] { "Ram test error", "Sensor not connected" }, Checked(status));

            // The main Read (command 48 comes with the identity plug-in's commands) refreshes the tab.
            modem.Device.SetAdditionalStatus(new byte[] { 0x08, 0x00 });
            Li24HartDevice device = DeviceOf(li24);
            // Command 48 runs over the modem on the Li-24 plug-in's device, and the status tab's
            // Read shows the new bits without a new Load.
            host.DoCommands(new ICommand[] { new HartLongCommandTransaction(modem, device, new Command48(device)) });
            host.Read(status);
            Assert.Equal(new[] { "Primary variable out of limits" }, Checked(status));

            // The report holds the channel and block statuses too, as read.
            var report = status.GetReportSection().Values.ToDictionary(element => element.UniversalName, element => element.Value);
            // The report has 12 elements keyed by UniversalName; the channel 2 CJC block entry is
            // its enum description from the Li-24 resources.
            Assert.Equal(12, report.Count);
            Assert.Equal(ConvertersLib.Enum.GetDescription(device.CJCBlockCh2Status, Li24HartCommandsLib.Resource.ResourceManager), report["CJCBlockCh2Status"]);
        }

        static string[] Checked(IDevicePlugin plugin)
        {
            var list = Find(plugin, "statusCheckBoxList");
            // Sixteen checkboxes named item0 to item15 are read in index order, and only the
            // checked ones give their text.
            return Enumerable.Range(0, 16).Select(i => Find<CheckBox>(list, "item" + i))
                .Where(box => box.Checked).Select(box => box.Text).ToArray();
        }

        /// <summary>Types a point into a row of the table's list, as the user does.</summary>
        static void TypePoint(IDevicePlugin plugin, int row, string x, string y)
        {
            // Each row is a control named tableDataPair plus the row number, holding textBoxX and
            // textBoxY.
            var pair = Find(plugin, "tableDataPair" + row);
            Find<Control>(pair, "textBoxX").Text = x;
            Find<Control>(pair, "textBoxY").Text = y;
        }

        /// <summary>New table, one point typed in, written; a new program start reads it back.</summary>
        static Point[] WriteAndReadBackTable<T>(StandInModem modem, string x, string y) where T : IDevicePlugin, new()
        {
            var host = new StandInHost(modem);
            var table = new T();
            using (var form = new Form())
            {
                form.Controls.Add((Control)table.Gui);
                form.Show();  // the buttons click only when shown
                // A Li-24 plug-in is loaded with the table, whose device the table reads and
                // writes.
                host.Load(modem.Identify(), new Li24HartDevicePlugin.DevicePlugin(), table);
                host.Read(table);
                // A table never written reads as size 0.
                Assert.Equal("0", Find(table, "labelDimensions").Text);
                ((Button)Find(table, "btnNew")).PerformClick();
                TypePoint(table, 3, "5", "5");  // the same input as row 1: refused
                Assert.False(table.IsDataValid);
                // An invalid table gives no write commands.
                Assert.Empty(table.GetWriteCommands());
                TypePoint(table, 3, x, y);
                Assert.True(table.IsDataValid);
                Assert.True(table.IsDataChanged);
                // The points are taken from the view before the write, to compare with what a
                // second instance reads.
                Point[] written = ((TablePluginGui.IPluginView)table.Gui).Points;
                host.Write(table);

                // A second plug-in with its own Li-24 plug-in and a fresh Identify must show the
                // same points and count as unchanged.
                var again = new T();
                form.Controls.Add((Control)again.Gui);
                host.Load(modem.Identify(), new Li24HartDevicePlugin.DevicePlugin(), again);
                host.Read(again);
                Assert.Equal(written, ((TablePluginGui.IPluginView)again.Gui).Points);
                Assert.False(again.IsDataChanged);
                return written;
            }
        }

        [Fact]
        public void InputTableTakesPointsWritesThemAndReadsThemBack()
        {
            var modem = new StandInModem(188, 122, 0x0A0B0C);
            Point[] points = WriteAndReadBackTable<InTablePlugin.DevicePlugin>(modem, "17.5", "16");
            // New gives 21 points ending at (100, 100), and row 3 holds the typed point.
            Assert.Equal(21, points.Length);
            Assert.Equal(new Point(17.5f, 16f), points[3]);
            Assert.Equal(new Point(100f, 100f), points[20]);
        }

        [Fact]
        public void OutputTableTakesPointsWritesThemAndReadsThemBack()
        {
            var modem = new StandInModem(188, 122, 0x0A0B0C);
            var li24 = new Li24HartDevicePlugin.DevicePlugin();
            Point[] points = WriteAndReadBackTable<OutTablePlugin.DevicePlugin>(modem, "15", "7");
            Assert.Equal(new Point(15f, 7f), points[3]);
            // The output table's last point is (100, 20).
            Assert.Equal(new Point(100f, 20f), points[20]);

            // The device holds both axes as 0..1: 15 % and 7 mA are 0.15 and 0.1875.
            var host = new StandInHost(modem);
            var table = new OutTablePlugin.DevicePlugin();
            host.Load(modem.Identify(), li24, table);
            host.Read(table);
            // The device holds the 21 records; x is the percent over 100, so 15 becomes 0.15, and
            // y = 7 is held as 0.1875.
            Assert.Equal(21, DeviceOf(li24).OutTableInfo.NoOfRecords);
            Assert.Equal(new Point(0.15f, 0.1875f), DeviceOf(li24).OutTable[3]);
        }
    }
}
