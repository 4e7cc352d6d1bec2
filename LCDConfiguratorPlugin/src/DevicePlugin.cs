/*
 * Connects the plug-in host to a presenter that owns the LCD settings panel, and passes almost
 * every plug-in call on to that presenter. The constructor builds the view and the presenter once.
 * The Device setter hands the cast device to the presenter, and SetPluginHost subscribes to the
 * host's read and write events so that each finished read or write refreshes the view from the
 * stored device.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HartUniversalCommandsLib;
using InterfacesLib;
using SerializeHelper;
using ConvertersLib;
using CommandTransactionLib;
using CommonsLib;
using LCDCommandsLib;

namespace LCDConfiguratorPlugin
{
    [PluginAssignment("DeviceType", (byte)123)]
    [PluginAssignment("DeviceType", (byte)126)]
    [PluginAssignment("DeviceType", (byte)124)]
    [PluginAssignment("DeviceType", (byte)121)]
    [PluginAssignment("Protocol" , "Hart")]
    [PluginAssignment("ManufacturerId" , (byte)188)]
    [PluginAssignment("Priority", 5)]
    public class DevicePlugin : IDevicePlugin, IPlugin, ILCDConfiguratorPluginAPI
    {
        /// <summary>
        /// Only the Device setter assigns this; it stays null until a matching device arrives, and
        /// UpdateView passes it on as it stands.
        /// </summary>
        LCDCommandsLib.BrasatraDeviceWithLCD device;
        
        IPluginHost host;
        PluginGui pluginView;
        Presenter presenter;

        /// <summary>
        /// The presenter is created here, before any device or host exists, so every delegating
        /// member below can use it without a null check.
        /// </summary>
        public DevicePlugin()
        {
            pluginView = new PluginGui();
            presenter = new Presenter(pluginView);
        }

        #region IDevicePlugin Members

        public IDevice Device
        {
            set
            {
                // A null value is ignored, which leaves the previous device and view untouched.
                if (value != null)
                {
                    // For anything that is not a HartUniversalDevice, as yields null, so device
                    // becomes null; a HartUniversalDevice of another subtype makes the explicit
                    // cast throw InvalidCastException.
                    device = ((LCDCommandsLib.BrasatraDeviceWithLCD)((value as HartUniversalCommandsLib.HartUniversalDevice)));
                    if (device != null)
                        presenter.Device = device;

                    presenter.UpdateView(device);
                }
            }
        }

        public ICollection<ICommand> GetReadCommands()
        {
            return presenter.GetReadCommands();
        }

        public ICollection<ICommand> GetWriteCommands()
        {
            return presenter.GetWriteCommands(false);
        }

        public ReportSection GetReportSection()
        {
            return presenter.GetReportSection();
        }

        public void SetPluginHost(IPluginHost pluginHost)
        {
            // Handlers come off the previous host first, so switching hosts never leaves this
            // plugin subscribed twice or answering two hosts; a null pluginHost only detaches, and
            // host and presenter.Host keep the old reference.
            if (host != null)
            {
                host.OnStartRead -= new StartReadHandler(host_OnStartRead);
                host.OnStartWrite -= new StartWriteHandler(host_OnStartWrite);
                host.OnEndRead -= new EndReadHandler(UpdateView);
                host.OnEndWrite -= new EndWriteHandler(UpdateView);
            }
            if (pluginHost != null)
            {
                host = presenter.Host = pluginHost;
                host.OnStartRead += new StartReadHandler(host_OnStartRead);
                host.OnStartWrite += new StartWriteHandler(host_OnStartWrite);
                // Finished reads and finished writes both refresh the view from the stored device.
                host.OnEndRead += new EndReadHandler(UpdateView);
                host.OnEndWrite += new EndWriteHandler(UpdateView);
            }
        }

        public event EventHandler DataChanged
        {
            // Subscribers attach directly to the presenter's event, so the presenter, not this
            // class, decides when it fires.
            add { presenter.OnDataChanged += value; }
            remove { presenter.OnDataChanged -= value; }
        }

        public bool IsDataValid 
        {
            get { return presenter.DataValid  ; }
        }

        public bool IsDataChanged
        {
            get { return presenter.DataChanged; }
        }

        public void Accept(PluginVisitor visitor)
        {
            // Visitors that do not implement the LCD visitor interface are silently ignored.
            if(visitor is ILCDConfiguratorPluginVisitor)
                (visitor as ILCDConfiguratorPluginVisitor).Visit(this);
        }

        #endregion

        #region ILCDConfiguratorPluginAPI

        public Dictionary<string, string> SaveConfig()
        {
            Dictionary<string, string> dConfigs = new Dictionary<string, string>();

            return dConfigs;
        }

        public void LoadConfig(Dictionary<string, string> dValues)
        {
        }

        #endregion


        #region IPlugin Members

        public string Name
        {
            get { return "LCDConfigurationPlugin"; }
        }

        #endregion

        #region IPluginBase Members

        CommandTransactionLib.IModem modem
        {
            get
            {
                if (host == null)
                    return null;
                return host.Modem;
            }
        }

        private void host_OnStartWrite(object sender)
        {
        }

        private void host_OnStartRead(object sender)
        {
        }

        private void UpdateView(object sender)
        {
            presenter.UpdateView(device);
        }
        #endregion

        public object Gui
        {
            get { return pluginView; }
        }

        public object DeviceProxy
        {
            get
            {
                return presenter.GetProxyDevice();
            }
            set
            {
                // Any value that is not a ProxyViewKeeper makes this cast throw; only
                // LcdConfigurationDeviceSerializeProxy entries among the keeper's views reach the
                // presenter, each in list order.
                ProxyViewKeeper keeper = (ProxyViewKeeper)value;
                foreach (SerializeProxyDevice proxy in keeper.Views)
                {
                    if (proxy is LcdConfigurationDeviceSerializeProxy) presenter.SetProxyDevice(proxy);
                }
            }
        }


        public bool DeviceWithNewLCD
        {
            set
            {
                presenter.DeviceWithNewLCD = value;
            }
            // Public code can only set this flag, since the getter is private; both directions go
            // straight to the presenter.
            private get
            {
                return presenter.DeviceWithNewLCD;
            }
        }
    }
}
