/*
 * Connects one HART transmitter device to the plugin host and hands almost all of the work to a
 * single Presenter, which owns the SpecificGui view and the edited values. The host's end-of-read
 * and end-of-write events and the Device setter feed device, modem and host into the presenter.
 * Read and write requests become three long-frame command transactions each, built against the
 * current modem and device, or an empty collection when either is missing. A common-practice
 * plugin that visits this one gets restricted unit and transfer-function lists, and these are
 * reset when the GUI is disposed.
 */
using System;
using System.Collections.Generic;
using Li24HartCommandsLib;
using System.Collections;
using InterfacesLib;
using CommandTransactionLib;
using System.Windows.Forms;
using ConvertersLib;
using ValueWithUnitLib;
using HartUniversalCommandsLib;
using CommonsLib;
using HartCommonPracticeDevicePlugin;
using SerializeHelper;

namespace Li24HartDevicePlugin
{
    /// <summary>
    /// The assignment attributes declare the manufacturer id, the two device types, the priority
    /// and the protocol that the host uses to match this plugin.
    /// </summary>
    [PluginAssignment("ManufacturerId", (byte)188)]
    [PluginAssignment("DeviceType", (byte)121)]        // APT-2000 ALW
    [PluginAssignment("DeviceType", (byte)122)]        // Li24/HART Transmitter
    [PluginAssignment("Priority", 1)]
    [PluginAssignment("Protocol", "Hart")]
    public class DevicePlugin : IDevicePlugin, IPlugin, ILi24HartDevicePlugin, ICommonPracticeDevicePluginVisitor, PluginVisitor
    {
        private Li24HartDevice device;
        private IPluginHost host;
        private Dictionary<string, string> dConfigValues;
        private SpecificGui gui;
        private Presenter presenter;
        private Li24HartDeviceSerializeProxy _deviceSerializeProxy;

        private HartCommonPracticeDevicePlugin.DevicePlugin commonPracticePlugin;

        /// <summary>
        /// Units offered to the common-practice plugin in Visit. Its unit changes come back through
        /// CommonPracticePluginDataChanged and convert the bias and external CJC values.
        /// </summary>
        private static readonly UnitsCodes[] unitsSet = { UnitsCodes.Celsius, UnitsCodes.Fahrenheit, UnitsCodes.Rankine, UnitsCodes.Kelvin, UnitsCodes.mV, UnitsCodes.Ohm };

        private static readonly TransferFunctionCodes[] transferFunctionSet = { TransferFunctionCodes.Linear, TransferFunctionCodes.Special };

        /// <summary>
        /// Resolved through the host on each access, so it stays null until SetPluginHost has
        /// stored a host.
        /// </summary>
        private IModem modem
        {
            get
            {
                if (host == null)
                {
                    return null;
                }
                return host.Modem;
            }
        }

        /// <summary>
        /// The presenter is built here with the GUI as its view, so view wiring and option lists
        /// exist before any device or host is assigned.
        /// </summary>
        public DevicePlugin()
        {
            dConfigValues = new Dictionary<string, string>();

            gui = new SpecificGui();
            presenter = new Presenter(gui, this);
            _deviceSerializeProxy = new Li24HartDeviceSerializeProxy();
        }

        #region IDevicePlugin Members

        public IDevice Device
        {
            set
            {
                // A value that is not a HartUniversalDevice becomes null through "as". A
                // HartUniversalDevice that is not a Li24HartDevice makes the cast throw
                // InvalidCastException.
                device = (Li24HartDevice)(value as HartUniversalDevice);
                presenter.Device = device;
                // The presenter receives modem and host only here, so SetPluginHost has to run
                // before Device is set, or the presenter keeps a null host and its button handlers
                // fail.
                presenter.Modem = modem;
                presenter.Host = host;

            }
        }

        Li24HartDevice ILi24HartDevicePlugin.Device
        {
            get
            {
                return device;
            }
        }

        /// <summary>
        /// Reads run as commands 145, 143 and 139, in that order, each wrapped in a long-frame
        /// transaction that uses the same modem and device.
        /// </summary>
        public ICollection<ICommand> GetReadCommands()
        {
            if (modem != null && device != null)
            {
                return new ICommand[] {
                    new HartLongCommandTransaction(modem, device,
                    new Command145(device)),
                    new HartLongCommandTransaction(modem, device,
                    new Command143(device)),
                    new HartLongCommandTransaction(modem, device,
                    new Command139(device))
                    };

            }
            else
            {
                return CommandsCollection.Empty;
            }

        }

        /// <summary>
        /// Arguments are taken from the presenter's fields as they were last parsed. This method
        /// does not check IsDataValid; the presenter only disables the write button while a parse
        /// error is pending.
        /// </summary>
        public ICollection<ICommand> GetWriteCommands()
        {
            if (modem != null && device != null)
            {
                return new ICommand[] {
                    new HartLongCommandTransaction(modem, device,
                    new Command146(device, presenter.InputRange, presenter.SensorConnection,presenter.GetSensorConnection(),presenter.SensorType, presenter.MeasureType)),
                    new HartLongCommandTransaction(modem, device,
                    new Command144(device,presenter.ExternCJC.Unit,(float)presenter.ExternCJC, presenter.BiasChan1.Unit, (float)presenter.BiasChan1, (float)presenter.BiasChan2, (float)presenter.WireResCh1.Value, (float)presenter.WireResCh2)),
                    new HartLongCommandTransaction(modem, device,
                    new Command140(device, presenter.GetAlarmCurrentMode(), (SSModFlags)presenter.GetSSModFlags(), presenter.CustomAlarmCurrent))
                    };

            }
            else
            {
                return CommandsCollection.Empty;
            }

        }

        /// <summary>
        /// interface Implementation
        /// </summary>
        /// <param name="pluginHost"></param>
        public void SetPluginHost(IPluginHost pluginHost)
        {
            // Handlers are removed from the previous host before any are added, so a repeated call
            // does not double them. A null pluginHost unhooks the old host but leaves the field
            // pointing at it.
            if (host != null)
            {
                host.OnStartRead -=
                    new StartReadHandler(host_OnStartRead);
                host.OnStartWrite -=
                    new StartWriteHandler(host_OnStartWrite);
                host.OnEndRead -=
                   new EndReadHandler(UpdateView);
                host.OnEndWrite -=
                    new EndWriteHandler(UpdateView);
            }
            if (pluginHost != null)
            {
                host = pluginHost;
                host.OnStartRead +=
                    new StartReadHandler(host_OnStartRead);
                host.OnStartWrite +=
                    new StartWriteHandler(host_OnStartWrite);
                host.OnEndRead +=
                   new EndReadHandler(UpdateView);
                host.OnEndWrite +=
                   new EndWriteHandler(UpdateView);
            }

        }

        void host_OnStartWrite(object sender)
        {

        }

        void host_OnStartRead(object sender)
        {


        }



        /// <summary>
        /// Both end-of-read and end-of-write redraw the GUI from the stored device.
        /// </summary>
        private void UpdateView(object sender)
        {
            presenter.UpdateView(device);
        }
        #endregion

        #region ISerializable Members

        /// <summary>
        /// Returns the same dictionary instance each time. It is created empty in the constructor,
        /// and LoadConfig does not change it.
        /// </summary>
        public Dictionary<string, string> SaveConfig()
        {
            return dConfigValues;
        }

        public void LoadConfig(Dictionary<string, string> dValues)
        {

        }

        #endregion

        #region IPlugin Members

        public string Name
        {
            get { return "Li24/Hart Device Plugin"; }
        }

        public IEnumerable<KeyValuePair<string, KeyValuePair<string,
            object>>> GetSection()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Subscribers are stored on the presenter's OnDataChanged delegate, which
        /// UpdateViewAfterChange raises after every user edit.
        /// </summary>
        public event EventHandler DataChanged
        {
            add { presenter.OnDataChanged += value; }
            remove { presenter.OnDataChanged -= value; }
        }

        public bool IsDataValid
        {
            get { return presenter.DataValid; }
        }

        public bool IsDataChanged
        {
            get { return presenter.DataChanged; }
        }

        public ReportSection GetReportSection()
        {
            return presenter.GetReportSection();
        }

        /// <summary>
        /// Only visitors that implement ILi24DevicePluginVisitor are dispatched; any other visitor
        /// is ignored.
        /// </summary>
        public void Accept(PluginVisitor visitor)
        {
            if (visitor is ILi24DevicePluginVisitor)
            {
                (visitor as ILi24DevicePluginVisitor).Visit(this);
            }
        }

        #region Li24DevicePluginVisitor Members

        /// <summary>
        /// Each call adds another DataChanged handler and another Disposed handler. Disposing the
        /// GUI undoes the unit and transfer-function restriction.
        /// </summary>
        public void Visit(HartCommonPracticeDevicePlugin.DevicePlugin plugin)
        {
            commonPracticePlugin = plugin;
            commonPracticePlugin.DataChanged += CommonPracticePluginDataChanged;
            commonPracticePlugin.SetUnitCodes(unitsSet);
            commonPracticePlugin.SetTransferFunctionCodes(transferFunctionSet);
            gui.Disposed += OnPluginDisposed;
        }

        private void OnPluginDisposed(object sender, EventArgs e)
        {
            commonPracticePlugin.DataChanged -= CommonPracticePluginDataChanged;

            commonPracticePlugin.ResetUnitCodes();
            commonPracticePlugin.ResetTransferFunctionCodes();
        }

        /// <summary>
        /// Pulls the unit currently chosen in the common-practice plugin and has the presenter
        /// convert and redisplay its values in that unit.
        /// </summary>
        private void CommonPracticePluginDataChanged(object sender, EventArgs e)
        {
            UnitsCodes newUnit = commonPracticePlugin.GetUnitCode();
            presenter.SetNewUnit(newUnit);
        }

        #endregion

        #endregion

        #region IPluginDevice Members

        public object Gui
        {
            get { return gui; }
        }

        public object DeviceProxy
        {
            get
            {
                return presenter.GetDeviceProxy();
            }
            set
            {
                // Throws InvalidCastException unless the value is a ProxyViewKeeper. If several
                // matching proxies are present, each one is applied in turn, so the last one
                // decides the view.
                ProxyViewKeeper keeper = (ProxyViewKeeper)value;
                foreach (SerializeProxyDevice proxy in keeper.Views)
                {
                    if (proxy is Li24HartDeviceSerializeProxy)
                    {
                        presenter.SetDeviceProxy(proxy);
                    }
                }
            }
        }

        #endregion
    }
}
