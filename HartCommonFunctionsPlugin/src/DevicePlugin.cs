/*
 * Shows a generic HART plugin page. The constructor builds a device object, a PluginGUI and a
 * Presenter that drives that GUI, and the plugin hands most of its work to that presenter.
 * SetPluginHost gives the presenter the host and its modem, and subscribes to the host's
 * end-of-read and end-of-write notifications so that the presenter redraws from the current
 * device. Other plugins reach this one through the two Visit methods, which pass a
 * process-variable plugin and the common-practice plugin on to the presenter. The plugin adds no
 * read or write commands of its own, stores no configuration, and reports its data as valid and
 * unchanged.
 */
using System;
using System.Collections.Generic;
using HartProcessVariablePlugin;
using CommandTransactionLib;
using HartCommonPracticeDevicePlugin;
using HartUniversalCommandsLib;
using InterfacesLib;


namespace HartCommonFunctionsPlugin
{
    [PluginAssignment("Generic", true)]
    [PluginAssignment("Priority", 9)]
    [PluginAssignment("Protocol", "Hart")]
    public class DevicePlugin : IPlugin, IDevicePlugin, ICommonPracticeDevicePluginVisitor, IHartProcessVariablePluginVisitor, PluginVisitor
    {
        private IPluginHost host;
        private HartUniversalDevice device;

        private PluginGUI myGUI;
        private EventHandler dataChanged;

        private Presenter presenter;

        public DevicePlugin()
        {
            // A default device exists from construction, so UpdateView has something to pass
            // before a Device is assigned.
            device = new HartUniversalDevice();
            myGUI = new PluginGUI();
            presenter = new Presenter(myGUI);
        }

        #region IPlugin Members

        /// <summary>
        /// Nothing is persisted, so the saved configuration is an empty dictionary and LoadConfig
        /// has nothing to read back.
        /// </summary>
        public Dictionary<string, string> SaveConfig()
        {
            return new Dictionary<string, string>();
        }

        public void LoadConfig(Dictionary<string, string> dValues)
        {
        }

        public string Name
        {
            get
            {
                return Properties.Resource.PluginName;
            }
        }

        #endregion

        #region IDevicePlugin Members
        /// <summary>
        /// Derived from the host on each read, so it stays null until SetPluginHost has stored a
        /// host.
        /// </summary>
        private IModem modem
        {
            get
            {
                if (host == null)
                    return null;
                else
                    return host.Modem;
            }
        }

        public IDevice Device
        {
            set
            {
                // The "as" cast gives null for any IDevice that is not a HartUniversalDevice, and
                // that null is passed on to the presenter as it is.
                device = value as HartUniversalDevice;

                presenter.Device = device;
            }
        }

        /// <summary>
        /// Returns an empty collection, so the host gets no commands from this plugin for a read or
        /// a write.
        /// </summary>
        public ICollection<ICommand> GetReadCommands()
        {
            return InterfacesLib.CommandsCollection.Empty;
        }

        public ICollection<ICommand> GetWriteCommands()
        {
            return InterfacesLib.CommandsCollection.Empty;
        }

        public ReportSection GetReportSection()
        {
            return presenter.GetReportSection();
        }

        public void SetPluginHost(IPluginHost pluginHost)
        {
            // Handlers are removed from the previous host first, so switching hosts does not leave
            // UpdateView attached twice. A null argument only detaches them, and the field keeps
            // the old host.
            if (host != null)
            {
                host.OnEndRead -= UpdateView;
                host.OnEndWrite -= UpdateView;
            }

            if (pluginHost != null)
            {
                host = pluginHost;

                // The host must be stored before the modem line, because the modem property reads
                // host.Modem from that field.
                presenter.Host = host;
                presenter.Modem = modem;
                
                host.OnEndRead += UpdateView;
                host.OnEndWrite += UpdateView;
            }
        }

        public event EventHandler DataChanged
        {
            // Synchronized locks on the plugin instance, so concurrent subscribe and unsubscribe
            // calls cannot lose a delegate.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { dataChanged += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { dataChanged -= value; }
        }

        public bool IsDataValid
        {
            get { return true; }
        }

        public bool IsDataChanged
        {
            get { return false; }
        }

        public void Accept(InterfacesLib.PluginVisitor visitor)
        {
        }

        public object Gui
        {
            get
            {
                return myGUI;
            }
        }
        #endregion

        /// <summary>
        /// Its signature matches the host's OnEndRead and OnEndWrite handlers. It redraws from the
        /// device field as it is at call time, including a device set later through Device.
        /// </summary>
        private void UpdateView(object sender)
        {
            presenter.UpdateView(device);
        }

        public object DeviceProxy
        {
            get { return null; }
            set { }
        }

        #region IHartProcessVariablePluginVisitor Members

        /// <summary>
        /// Visitor callback that hands the process-variable plugin to the presenter for continuous
        /// reading.
        /// </summary>
        public void Visit(IHartProcessVariablePluginAPI p)
        {
            presenter.PluginContinousReading = p;
        }

        #endregion

        #region ICommonPracticeDevicePluginVisitor Members

        /// <summary>
        /// Visitor callback that gives the presenter access to the common-practice device plugin.
        /// </summary>
        public void Visit(HartCommonPracticeDevicePlugin.DevicePlugin plugin)
        {
            presenter.CommonPracticeDevicePlugin = plugin;
        }

        #endregion
    }
}
