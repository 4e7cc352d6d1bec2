/*
 * Connects the plugin host to the linearization table editor: the constructor builds the view and
 * a Presenter over it, and every host-facing member forwards to that presenter. The host must set
 * Device and call SetPluginHost before reading, writing or comparing, because the presenter uses
 * both to build HART commands and to check for changes. Read and write commands go back to the
 * host as collections to run, and project saving goes through DeviceProxy, which carries the table
 * in normalized 0..1 form.
 */
using System;
using System.Collections.Generic;

using InterfacesLib;
using CommandTransactionLib;
using HartUniversalCommandsLib;
using MPCLinTableCommandsLib;

namespace MPCLinTablePlugin
{
    /// <summary>
    /// Each assignment attribute pairs a key with a value; DeviceType is repeated, once for each of
    /// its four values.
    /// </summary>
    [PluginAssignmentAttribute("DeviceType", (Byte)123)]
    [PluginAssignmentAttribute("Priority", 6)]
    [PluginAssignmentAttribute("DeviceType", (Byte)124)]
    [PluginAssignmentAttribute("Protocol", "Hart")]
    [PluginAssignmentAttribute("ManufacturerId", (Byte)0xBC)]
    [PluginAssignmentAttribute("DeviceType", (Byte)125)]
    [PluginAssignmentAttribute("DeviceType", (Byte)127)]
    public class DevicePlugin : IDevicePlugin
    {
        private PluginGui myGui;
        private Presenter presenter;
        private Dictionary<String, String> lConfigValues;

        public DevicePlugin()
        {
            myGui = new PluginGui();
            presenter = new Presenter(myGui);
            lConfigValues = new Dictionary<String, String>();
        }

        public IDevice Device
        {
            set
            {
                // A value that is not a HartUniversalDevice becomes null before the conversion to
                // LinTableDeviceExtension.
                presenter.Device = (LinTableDeviceExtension)(value as HartUniversalDevice);
            }
        }

        public ICollection<ICommand> GetReadCommands()
        {
            return presenter.GetReadTableCommands();
        }

        public ICollection<ICommand> GetWriteCommands()
        {
            // A table that is unchanged, or that has a decreasing X or Y anywhere, gives no
            // commands, so the host writes nothing for it.
            if (presenter.IsDataChanged && presenter.IsDataValid)
            {                              
                return presenter.GetWriteTableCommands();
            }
            return CommandsCollection.Empty;
        }


        public ReportSection GetReportSection()
        {
            List<ReportElement> reportElemList = new List<ReportElement>();
            CommonsLib.Point[] table = presenter.GetDeviceLinTable();
            for (int i = 0; i < table.Length; i++)
            {
                // Points are in display units, so a third point (12, 8) becomes row "3" with "x:12
                // y:8" passed as both value arguments.
                reportElemList.Add(new ReportElement((i + 1).ToString(), "", "x:" + table[i].X.ToString() + " y:" + table[i].Y.ToString(), "x:" + table[i].X.ToString() + " y:" +  table[i].Y.ToString()));
            }
            return new ReportSection(myGui.TabLabel, "MPC Lin Table", reportElemList);
        }

        public void SetPluginHost(IPluginHost pluginHost)
        {
            presenter.Host = pluginHost;
        }

        public event EventHandler DataChanged
        {
            add
            {
                presenter.OnDataChanged += value;
            }
            remove
            {
                presenter.OnDataChanged -= value;
            }
        }

        public bool IsDataValid
        {
            get 
            {
                return presenter.IsDataValid;
            }
        }

        public bool IsDataChanged
        {
            get
            {
                return presenter.IsDataChanged;
            }
        }

        public void Accept(PluginVisitor visitor)
        {

        }

        public Dictionary<String, String> SaveConfig()
        {
            return lConfigValues;
        }
        public void LoadConfig(Dictionary<String, String> dValues)
        {

        }

        public String Name
        {
            get { return "MPCLinTablePlugin"; }
        }

        public object Gui
        {
            get { return myGui; }
        }

        public object DeviceProxy
        {
            get
            {
                return presenter.GetProxyDevice();
            }
            set
            {
                SerializeHelper.ProxyViewKeeper proxyDevice = (SerializeHelper.ProxyViewKeeper)value;
                // Each matching view replaces the whole table, so if there are several only the
                // last one stays shown; views of other types are skipped.
                foreach(SerializeHelper.SerializeProxyDevice view in proxyDevice.Views)
                {
                    if (view is MpcLinTableDeviceSerializeProxy)
                    {
                        presenter.SetProxyDevice(view);
                    }
                }
            }
        }
    }
}
