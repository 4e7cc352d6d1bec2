/*
 * Exposes the HART device-description editor as a host plugin. The constructor pairs a PluginGUI
 * with a Presenter, and most of the plugin members forward to that presenter. Once SetPluginHost
 * has attached a host, the host's modem is used to build the read and write command transactions.
 * The end of each host read or write refreshes the view from the current device. The read and
 * write lists are rebuilt on every call from the device and modem current at that moment, so the
 * device and host need to be set before either list is requested.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InterfacesLib;
using HartUniversalCommandsLib;
using CommandTransactionLib;
using _hart=HartFrameLib;

namespace HartDeviceDescriptionPlugin
{
    [PluginAssignment("Protocol", "Hart")]
    [PluginAssignment("Priority", 3)]
    [PluginAssignment("Generic", true)]
    public class DevicePlugin : IDevicePlugin
    {
        #region member fields

        /// <summary>
        /// Null whenever the assigned IDevice is not a HartUniversalDevice, because the Device
        /// setter uses an as-cast.
        /// </summary>
        HartUniversalDevice device;
        IPluginHost host;
        PluginGUI myGUI;
        Presenter presenter;

        #endregion

        #region constructor

        public DevicePlugin()
        {
            // The GUI is created first because the Presenter constructor subscribes to its events
            // and sets its labels.
            myGUI = new PluginGUI();
            presenter = new Presenter(myGUI, this);
        }

        #endregion

        #region member properties

        /// <summary>
        /// Null until SetPluginHost has supplied a host, so transactions built before then receive
        /// a null modem.
        /// </summary>
        IModem modem
        {
            get
            {
                if (host == null) return null;
                return host.Modem;
            }
        }

        public IDevice Device
        {
            set
            {
                device = value as HartUniversalDevice;
                presenter.Device = device;
            }
        }

        #endregion

        #region IDevicePlugin Members

        public System.Collections.Generic.ICollection<CommandTransactionLib.ICommand> GetReadCommands()
        {
            // Two long-frame transactions bound to the same device, Command12 first and Command13
            // second.
            return new ICommand[] { new HartLongCommandTransaction(modem, device,
                                                        new Command12(device)),
                                    new HartLongCommandTransaction(modem, device,
                                                        new Command13(device))};
        }

        public System.Collections.Generic.ICollection<CommandTransactionLib.ICommand> GetWriteCommands()
        {
            // The written values come from the presenter's proxy, which holds the user's edited
            // text with trailing spaces removed, not from the device.
            return new ICommand[] { new HartLongCommandTransaction(modem, device,
                                                        new Command17(device, presenter.Message)),
                                    new HartLongCommandTransaction(modem, device,
                                                        new Command18(device, presenter.Tag, presenter.Descriptor, presenter.Date))};
        }

        public void SetPluginHost(InterfacesLib.IPluginHost pluginHost)
        {
            // Detaching from the previous host first keeps the handlers from being registered
            // twice when the host is replaced. With a null argument the handlers are removed, but
            // the host field and the presenter's host keep the old reference.
            if (host != null)
            {
                host.OnStartRead -= host_OnStartRead;
                host.OnStartWrite -= host_OnStartWrite;
                host.OnEndRead-=UpdateView;
                host.OnEndWrite -= UpdateView;
            }

            if (pluginHost != null)
            {
                host = presenter.Host = pluginHost;

                host.OnStartRead += host_OnStartRead;
                host.OnStartWrite += host_OnStartWrite;
                host.OnEndRead+=UpdateView;
                host.OnEndWrite += UpdateView;
            }
        }

        void host_OnStartWrite(object sender) { }

        void host_OnStartRead(object sender) { }

        /// <summary>
        /// Runs when the host finishes a read or write, so the GUI shows what the device now holds
        /// and the changed flags are recomputed.
        /// </summary>
        void UpdateView(object sender)
        {
            presenter.UpdateView(device);
        }

        public Dictionary<string, string> SaveConfig()
        {
            // Nothing is persisted; each call returns a new empty dictionary.
            return new Dictionary<string, string>();
        }

        public void LoadConfig(Dictionary<string, string> dValues) {}

        public string Name
        {
            get { return ("Hart Device Description"); }
        }

        public IEnumerable<KeyValuePair<string, KeyValuePair<string, object>>> GetSection()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region IPlugin Members

        public event EventHandler DataChanged
        {
            // Handlers are stored on the presenter's OnDataChanged delegate, which fires after
            // every field edit.
            add { presenter.OnDataChanged += value; }
            remove { presenter.OnDataChanged -= value; }
        }

        public bool IsDataValid
        {
            get { return presenter.DataValid; }
        }

        public bool IsDataChanged
        {
            get { return presenter.DataChanged;}
        }

        public ReportSection GetReportSection()
        {
            return presenter.GetReportSection(); 
        }

        public void Accept(PluginVisitor visitor) { }

        public object Gui
        {
            get { return myGUI; }
        }

        public object DeviceProxy
        {
            get
            {
                return presenter.GetDeviceProxy();
            }
            set
            {
                // The value must be a ProxyViewKeeper or the cast throws. Only
                // HartDeviceDescriptionSerializeProxy items are applied, and if several are
                // present each one refreshes the view in turn, so the last one stays displayed.
                SerializeHelper.ProxyViewKeeper v = (SerializeHelper.ProxyViewKeeper)value;
                foreach (SerializeHelper.SerializeProxyDevice item in v.Views)
                {
                    if (item is HartDeviceDescriptionSerializeProxy)
                    {
                        presenter.SetDeviceProxy(item);
                    }
                }
            }
        }

        #endregion
    }
}
