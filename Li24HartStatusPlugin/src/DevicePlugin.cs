/*
 * Registers, through PluginAssignment attributes, a status plugin for the listed Hart device types
 * and manufacturer id. It shows device status through a PluginGui driven by a Presenter and
 * contributes no commands of its own. The device arrives either through the Device setter or
 * through Visit from a Li-24 device plugin. The view is refreshed on Visit and each time the host
 * signals the end of a read.
 */
using System;
using System.Collections.Generic;

using CommandTransactionLib;
using InterfacesLib;
using Li24HartCommandsLib;
using Li24HartDevicePlugin;

namespace Li24HartStatusPlugin
{
    [PluginAssignment("DeviceType", (byte)121)]
    [PluginAssignment("DeviceType", (byte)122)]
    [PluginAssignment("ManufacturerId", (byte)188)]
    [PluginAssignment("Priority", 8)]
    [PluginAssignment("Protocol", "Hart")]

    public class DevicePlugin : IDevicePlugin, ILi24DevicePluginVisitor
    {
        private Li24HartCommandsLib.Li24HartDevice device;
        private readonly Dictionary<string, string> dConfigValues;
        private PluginGui gui;
        private Presenter presenter;
        private IPluginHost host;

        /// <summary>
        /// The GUI and presenter are created together here, so every other member can use presenter
        /// without checking it for null.
        /// </summary>
        public DevicePlugin()
        {
            gui = new PluginGui();
            presenter = new Presenter(gui);
            dConfigValues = new Dictionary<string, string>();
        }

        #region IDevicePlugin Members

        public IDevice Device
        {
            set
            {
                // A value that is not a HartUniversalDevice becomes null through as, and that null
                // is passed on to the presenter. This setter does not refresh the view.
                device = (Li24HartCommandsLib.Li24HartDevice)(value as HartUniversalCommandsLib.HartUniversalDevice);
                presenter.Device = device;
            }
        }

        public ICollection<ICommand> GetReadCommands()
        {
            // This plugin contributes no commands to read or write.
            return CommandsCollection.Empty;
        }

        public ICollection<ICommand> GetWriteCommands()
        {
            return CommandsCollection.Empty;
        }

        public ReportSection GetReportSection()
        {
            return presenter.GetReportSection();
        }

        public void SetPluginHost(IPluginHost pluginHost)
        {
            // Unhooks the previous host before hooking the new one, so repeated calls never leave
            // a stale or doubled OnEndRead handler; passing null just detaches.
            if (host != null)
                host.OnEndRead -= host_OnEndRead;
            host = presenter.Host = pluginHost;
            if (host != null)
                host.OnEndRead += host_OnEndRead;
        }

        private void host_OnEndRead(object sender)
        {
            // Refreshes with whichever device was set last, which is still null if neither Device
            // nor Visit has run.
            presenter.UpdateView(device);
        }

        public event EventHandler DataChanged;

        public bool IsDataValid
        {
            get { return true; }
        }

        public bool IsDataChanged
        {
            get { return false; }
        }

        #endregion

        #region IPlugin Members

        public void Accept(PluginVisitor visitor)
        {
        }

        #endregion

        #region IPluginConfig Members

        public Dictionary<string, string> SaveConfig()
        {
            // Returns the dictionary instance itself, so any change a caller makes shows up in
            // later calls.
            return dConfigValues;
        }

        public void LoadConfig(Dictionary<string, string> dValues)
        {
        }

        #endregion

        #region IPluginName Members

        public string Name
        {
            get { return "Li24HartStatusPlugin"; }
        }

        #endregion

        #region IPluginVisitor Members

        public void Visit(ILi24HartDevicePlugin plugin)
        {
            // Takes the device from the device plugin and refreshes the view at once, unlike the
            // Device setter.
            device = plugin.Device;
            presenter.UpdateView(device);
        }
        #endregion
        #region IPluginGui Members

        public object Gui
        {
            get { return gui; }
        }

        #endregion

        #region IPluginProxy Members

        public object DeviceProxy
        {
            get { return null; }
            set { }
        }

        #endregion
    }
}
