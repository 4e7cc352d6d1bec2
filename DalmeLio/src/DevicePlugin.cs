/*
 * Connects the DalmeLio view and presenter to the plug-in host for HART devices of manufacturer
 * 188. Assigning Device hands the device and the current host to the presenter and refreshes the
 * view. SetPluginHost subscribes to the host's end-of-read and end-of-write events, so each
 * completed transfer refreshes the view again. The host's read and write cycles take command
 * transactions from GetReadCommands and GetWriteCommands; the write commands are built from values
 * the presenter holds. Two visitor methods change other plug-ins for as long as this plug-in's GUI
 * exists and undo those changes when it is disposed.
 */
using System;
using System.Collections.Generic;
using MpcCommandsLib;
using CommandTransactionLib;
using InterfacesLib;
using HartCommonPracticeDevicePlugin;
using HartUniversalDevicePlugin;
using HartUniversalCommandsLib;
using SerializeHelper;

namespace DalmeLio
{
    [PluginAssignment("Protocol", "Hart")]
    [PluginAssignment("DeviceType", (byte)125)]
    [PluginAssignment("DeviceType", (byte)124)]
    [PluginAssignment("DeviceType", (byte)126)]
    [PluginAssignment("ManufacturerId", (byte)188)]
    [PluginAssignment("DeviceType", (byte)127)]
    [PluginAssignment("Priority", 1)]
    public class DevicePlugin : IDevicePlugin, ICommonPracticeDevicePluginVisitor, IHartUniversalDevicePluginVisitor
    {
        /// <summary>
        /// Stays null until Device is given a HART device, and while it is null both command
        /// getters return an empty collection.
        /// </summary>
        private MpcDevice device = null; 

        private IPluginHost host;

        PluginGui pluginGui;

        private Presenter presenter;

        Dictionary<string, string> lConfigValues;

        public DevicePlugin()
        {
            pluginGui = new PluginGui();

            presenter = new Presenter(pluginGui, this);

            lConfigValues = new Dictionary<string, string>();
        }

        /// <summary>
        /// Devices plugin interface implementations
        /// </summary>
        public IDevice Device
        {
            set
            {
                // A device that is not a HartUniversalDevice becomes null through the as-cast, and
                // the outer cast lets that null pass. A HART device that is not an MpcDevice
                // throws InvalidCastException here.
                device = (MpcDevice)(value as HartUniversalDevice);

                presenter.Device = device;
                // The presenter gets the host only here. SetPluginHost therefore has to run before
                // Device is set, or the presenter keeps a null or outdated host.
                presenter.Host = host;
                presenter.UpdateView(device);
            }
        }
        public ICollection<ICommand> GetReadCommands()
        {
            // host is dereferenced without a check, so SetPluginHost must have run first. With no
            // modem or no device, the host gets an empty collection instead.
            if (null != host.Modem)
            {
                if (null != device)
                {
                    // Returns six long-frame transactions in this order, all sharing the host's
                    // current modem and this device.
                    return new ICommand[]{
            new HartLongCommandTransaction(host.Modem, device, new Command142(device)),
            new HartLongCommandTransaction(host.Modem, device, new Command241(device)),
            new HartLongCommandTransaction(host.Modem, device, new Command243(device)),
            new HartLongCommandTransaction(host.Modem, device, new Command129(device)),
            new HartLongCommandTransaction(host.Modem, device, new Command231(device)),
            new HartLongCommandTransaction(host.Modem, device, new Command237(device))};
                }
            }
            return CommandsCollection.Empty;
        }

        public ICollection<ICommand> GetWriteCommands()
        {
            if (null != host.Modem)
            {
                if (null != device)
                {
                    // The three write transactions read alarm flags, filtration, long tag and
                    // start point from the presenter when this is called, so they carry whatever
                    // has been edited by then.
                    return new ICommand[]{
            new HartLongCommandTransaction(host.Modem, device, new Command141(device, presenter.AlarmConfigFlagsPlugin, presenter.Filtration)),
            new HartLongCommandTransaction(host.Modem, device, new Command240(device, presenter.LongTag)),
            new HartLongCommandTransaction(host.Modem, device, new Command242(device, presenter.StartPointRad))};
                }
            }
            return CommandsCollection.Empty;
        }

        public ReportSection GetReportSection()
        {
            return presenter.GetReportSection();
        }

        public void SetPluginHost(IPluginHost pluginHost)
        {
            // Unsubscribing from the previous host first means a replaced host no longer refreshes
            // this view. Passing the same host twice leaves one subscription per event rather than
            // two, and passing null clears the host.
            if (host != null)
            {
                host.OnStartRead -= host_OnStartRead;

                host.OnStartWrite -= host_OnStartWrite;

                host.OnEndRead -= UpdateView;

                host.OnEndWrite -= UpdateView;
            }

            host = pluginHost;

            if (host != null)
            {
                host.OnStartRead += host_OnStartRead;

                host.OnStartWrite += host_OnStartWrite;

                host.OnEndRead += UpdateView;

                host.OnEndWrite += UpdateView;
            }
        }

        void host_OnStartWrite(object sender)
        {
        }

        void host_OnStartRead(object sender)
        {
        }

        /// <summary>
        /// Runs after every completed read or write and redraws the view through the presenter from
        /// the current device.
        /// </summary>
        void UpdateView(object sender)
        {
            presenter.UpdateView(device);
        }

        /// <summary>
        /// Subscribers attach straight to the presenter's OnDataChanged, so the presenter decides
        /// when the host hears of edits.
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

		public void Accept(PluginVisitor visitor)
        {
        }

        /// <summary>
        /// Core plugin interface implemantation
        /// </summary>
        public object Gui
        {
            get { return pluginGui; }
        }

        /// <summary>
        /// Returns the live dictionary, which nothing adds to. LoadConfig ignores its input, so no
        /// configuration survives a save and load.
        /// </summary>
        public Dictionary<string, string> SaveConfig()
        {
            return lConfigValues;
        }

        public void LoadConfig(Dictionary<string, string> dValues)
        {
        }

        public string Name
        {
            get { return "DalmeLio"; }
        }
        static readonly UnitsCodes[] unitsSet = { UnitsCodes.kPA, UnitsCodes.bar, UnitsCodes.mbar, UnitsCodes.mmH2O,
            UnitsCodes.InH2O, UnitsCodes.MPa, UnitsCodes.psi, UnitsCodes.FtH2O, UnitsCodes.mmHg, UnitsCodes.InHg,
            UnitsCodes.torr, UnitsCodes.ATM, UnitsCodes.kg_SqCm, UnitsCodes.mbar, UnitsCodes.kg_SqCm, UnitsCodes.torr,
            UnitsCodes.mmHg, UnitsCodes.mbar, UnitsCodes.kPA, UnitsCodes.bar, UnitsCodes.psi, UnitsCodes.Celsius,
            UnitsCodes.Fahrenheit, UnitsCodes.Rankine, UnitsCodes.Kelvin, UnitsCodes.mV };

        static readonly TransferFunctionCodes[] transferFunctionCodes = 
        { TransferFunctionCodes.Linear, TransferFunctionCodes.Square,
        TransferFunctionCodes.Special, TransferFunctionCodes.Square3,
        TransferFunctionCodes.Square5, TransferFunctionCodes.Square5,
        TransferFunctionCodes.Special, TransferFunctionCodes.Special, TransferFunctionCodes.Special };

        /// <summary>
        /// Installs this device's unit and transfer-function code lists on the common-practice
        /// plug-in. Its reset methods run once this GUI is disposed, so the lists apply only while
        /// this GUI exists.
        /// </summary>
        public void Visit(HartCommonPracticeDevicePlugin.DevicePlugin plugin)
        {
            plugin.SetUnitCodes(unitsSet);
            plugin.SetTransferFunctionCodes(transferFunctionCodes);
            pluginGui.Disposed += (sender, eventArgs) =>
            {
                plugin.ResetUnitCodes();
                plugin.ResetTransferFunctionCodes();
            };
        }

        #region Proxy Device Serialization 30.04.2012
        /// <summary>
        /// 30.04.2012
        /// Serialize Proxy>
        /// </summary>
        public object DeviceProxy
        {
            get { return presenter.GetProxyDevice(); }
            // The value must be a ProxyViewKeeper, or the cast throws InvalidCastException. Of its
            // views, only Daldara2KDeviceSerializeProxy entries reach the presenter, each passed
            // in turn.
            set
            {
                var lViewsBytes = (ProxyViewKeeper)value;
                foreach (SerializeProxyDevice svlProxy in lViewsBytes.Views)
                    if (svlProxy is Daldara2KDeviceSerializeProxy)
                        presenter.SetProxyDevice(svlProxy);
            }
        }
        #endregion

        IHartUniversalDevicePluginAPI hartUniversalDevicePlugin;

        /// <summary>
        /// Makes the universal plug-in's sensor serial number read-only. The reset on dispose is
        /// registered only when the field was writable, so a flag already set elsewhere stays set
        /// after this GUI goes away.
        /// </summary>
        public void Visit(IHartUniversalDevicePluginAPI p)
        {
            hartUniversalDevicePlugin = p;

            if (!hartUniversalDevicePlugin.SensorSerialNumberReadOnly)
            {
                hartUniversalDevicePlugin.SensorSerialNumberReadOnly = true;

                pluginGui.Disposed += (a, b) => { hartUniversalDevicePlugin.SensorSerialNumberReadOnly = false; };
            }
        }
    }
}
