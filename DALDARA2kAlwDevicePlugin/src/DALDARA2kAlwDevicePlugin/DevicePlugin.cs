/*
 * Drives one device type's page. The constructor pairs a PluginGui with a Presenter, and the
 * Device setter hands the device and host to the presenter and fills the view. The host pulls Hart
 * long-command transactions for reading and writing from GetReadCommands and GetWriteCommands, and
 * its end-of-read and end-of-write notifications refresh the view again. As a visitor it also
 * adjusts other plugins (unit and transfer function codes, the LCD flag, the sensor serial number
 * lock), and it undoes the code and lock changes when its GUI is disposed. SetPluginHost must come
 * before the Device setter, because that setter is the only place the presenter receives the host.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DalmeLio;
using HartCommonPracticeDevicePlugin;
using HartUniversalCommandsLib;
using HartUniversalDevicePlugin;
using InterfacesLib;
using LCDConfiguratorPlugin;
using Mpc5CommandsLib;
using MpcCommandsLib;
using Command141 = Mpc5CommandsLib.Command141;
using Command142 = Mpc5CommandsLib.Command142;
using SerializeHelper;
using CommandTransactionLib;

namespace DALDARA2kAlwDevicePlugin
{
    [PluginAssignment("Protocol", "Hart")]
    [PluginAssignment("ManufacturerId", (byte)188)]
    [PluginAssignment("DeviceType", (byte)123)]
    [PluginAssignment("Priority", 1)]
    public class DevicePlugin : IDevicePlugin, IPlugin, ICommonPracticeDevicePluginVisitor, ILCDConfiguratorPluginVisitor, IHartUniversalDevicePluginVisitor, PluginVisitor
    {
        /// <summary>
        /// Null until the Device setter runs; both command builders check it and return an empty
        /// collection while it is null.
        /// </summary>
        private Mpc5Device device;

        private IPluginHost host;
        private PluginGui pluginGui;
        private Presenter presenter;
		/// <summary>
		/// Starts empty and nothing here fills it; SaveConfig hands out this same instance on every
		/// call.
		/// </summary>
		private Dictionary<string, string> lConfigValues;
		
        /// <summary>
        /// Passed in this order to the common practice plugin's SetUnitCodes from Visit.
        /// </summary>
        private static readonly UnitsCodes[] unitsSet = new UnitsCodes[]
                                                              {
                                                                  UnitsCodes.Millimeters,
                                                                  UnitsCodes.bar,
                                                                  UnitsCodes.psi,
                                                                  UnitsCodes.mmHg,
                                                                  UnitsCodes.InHg,
                                                                  UnitsCodes.g_SqCm,
                                                                  UnitsCodes.kg_SqCm,
                                                                  UnitsCodes.mmH2O,
                                                                  UnitsCodes.InH2O,
                                                                  UnitsCodes.ATM,
                                                                  UnitsCodes.mbar
                                                              };

        /// <summary>
        /// Handed to SetTransferFunctionCodes in the same Visit.
        /// </summary>
        private static readonly TransferFunctionCodes[] transferFunctionCodes = new TransferFunctionCodes[]
                                                                                  {
                                                                                      TransferFunctionCodes.Square,
                                                                                      TransferFunctionCodes.Square
                                                                                  };

		private ILCDConfiguratorPluginAPI lcdConfigPlugin;
        /// <summary>
        /// Bounds of the CPU software revision range that IsMpc5DeviceWithNewLCD accepts: the lower
        /// bound is inclusive, the upper exclusive.
        /// </summary>
        private static Revision revisionOfDeviceWithNewLcd = new Revision(6, 0);
        private static Revision revisionOfSILDevice = new Revision(7, 0);
        private IHartUniversalDevicePluginAPI hartUniversalDevicePlugin;

        public DevicePlugin()
        {
            pluginGui = new PluginGui();
            // The presenter gets this plugin as well as the view; host is still null here, so the
            // presenter's host is only set by the Device setter.
            presenter = new Presenter(pluginGui, this);
			lConfigValues = new Dictionary<string, string>();
        }

        #region IDevicePlugin Members (existing items)

        public IDevice Device
        {
            set 
            {
                // A device that is not a HartUniversalDevice becomes null through the as-cast,
                // while a HartUniversalDevice that is not an Mpc5Device throws
                // InvalidCastException here.
                device = (Mpc5Device)(value as HartUniversalDevice);
                presenter.Device = device;
                // Device and host must both be on the presenter before UpdateView fills the view
                // from them.
                presenter.Host = host;
                presenter.UpdateView((IMPC5Device)device);
            }
        }

        public ICollection<ICommand> GetReadCommands()
        {
            // Reads host.Modem, so SetPluginHost must have set a host before commands are
            // requested; the result is seven transactions in this fixed order, each wrapping one
            // command built on the current device.
            if (host.Modem != null && device != null)
            {
                //Return all commands that should be done while reading.
                return new ICommand[] {
                                          new HartLongCommandTransaction(host.Modem, device,
                                                                     new Command142(device)),
                                          new HartLongCommandTransaction(host.Modem, device,
                                                                     new Command241(device)),
                                          new HartLongCommandTransaction(host.Modem, device,
                                                                     new Command243(device)),
                                          new HartLongCommandTransaction(host.Modem, device,
                                                                     new Command129(device)),
                                          new HartLongCommandTransaction(host.Modem, device,
                                                                     new Command231(device)),
                                          new HartLongCommandTransaction(host.Modem, device,
                                                                     new Command230(device)),
                                          new HartLongCommandTransaction(host.Modem, device,
                                                                     new Command237(device))
                                      };
            }
            else
            {
                // Without a modem or a device there is nothing to send, so the caller gets an
                // empty collection instead of null.
                return CommandsCollection.Empty;
            }
        }

        /// <summary>
        /// The three written values are read from the presenter's properties at the moment this
        /// method builds the transactions.
        /// </summary>
        public ICollection<ICommand> GetWriteCommands()
        {
            if (host.Modem != null && device != null)
            {
                //Return all commands that should be done while writing.
                return new ICommand[] {
                                          new HartLongCommandTransaction(host.Modem, device, new Command141(device, presenter.AlarmConfigFlagsPlugin)),
                                          new HartLongCommandTransaction(host.Modem, device, new Command240(device, presenter.LongTag)),
                                          new HartLongCommandTransaction(host.Modem, device, new Command242(device, presenter.StartPointRad))
                                      };
            }
            else
            {
                return CommandsCollection.Empty;
            }
        }

        public ReportSection GetReportSection()
        {
            return presenter.GetReportSection();
        }

        public void SetPluginHost(IPluginHost pluginHost)
        {
            // Unsubscribing from the old host first means a second call, even with the same host,
            // never leaves handlers attached twice; passing null only detaches.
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
        {}

        void host_OnStartRead(object sender)
        {}

        /// <summary>
        /// Runs after every completed read or write, refilling the view from the stored device.
        /// </summary>
        private void UpdateView(object sender)
        {
            presenter.UpdateView((IMPC5Device)device);
        }

        public event EventHandler DataChanged
        {
            // Handlers go straight onto the presenter's event, so the presenter decides when
            // DataChanged fires.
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

        public object Gui
        {
            get { return pluginGui; }
        }
		
		public Dictionary<string, string> SaveConfig()
		{
			return lConfigValues;
		}
		
		public void LoadConfig(Dictionary<string, string> dValues)
		{
			
		}
        #endregion

        #region IDevicePlugin Members

        public string Name
        {
            get { return("DalmeLio"); }
        }

        #endregion

        #region ICommonPracticeDevicePluginVisitor Members

        public void Visit(HartCommonPracticeDevicePlugin.DevicePlugin plugin)
        {
            //Before creation of objects this plugin sets unit codes to specific
            plugin.SetUnitCodes(unitsSet);
            //Before creation of objects this plugin sets transfer function codes to specific
            plugin.SetTransferFunctionCodes(transferFunctionCodes);
            // Each call to this Visit adds another Disposed handler, so the reset runs once per
            // visit when the GUI is disposed.
            pluginGui.Disposed += delegate
            {
                //when our plugin GUI disposed (and object destructs) it reset some static values from Hart classes  
                plugin.ResetUnitCodes();
                plugin.ResetTransferFunctionCodes();
            };
            
        }

        #endregion

        #region IPluginVisitor Members

        public object DeviceProxy
        {
            get
            {
				// The serializable snapshot comes entirely from the presenter.
				return presenter.GetProxyDevice();
            }
            set
            {
                // The value must be a ProxyViewKeeper or this cast throws; views of any other
                // proxy type are ignored, and each matching view is passed to the presenter in
                // list order.
                ProxyViewKeeper pvk = (ProxyViewKeeper)value;
                foreach( SerializeProxyDevice d in pvk.Views)
                {
                    if( d is Daldara2KAlwDeviceSerializeProxy )
                    {
                        presenter.SetProxyDevice( d );
                    }
               }
            }
        }

        #endregion

        #region ILCDConfiguratorPluginVisitor Members
		
		public void Visit(ILCDConfiguratorPluginAPI plugin)
        {
			lcdConfigPlugin = plugin;
			// The handler reads the lcdConfigPlugin field rather than the parameter, so after
			// repeated visits every registered handler updates the latest plugin; its device
			// argument is the one the presenter passes, not the field.
			presenter.OnUpdateView += (device) => { lcdConfigPlugin.DeviceWithNewLCD = IsMpc5DeviceWithNewLCD(device); };
		}

        /// <summary>
        /// Worked example, as Revision.CompareTo orders them: a revision equal to 6.0 gives true,
        /// one equal to 7.0 gives false, and anything ordered below 6.0 gives false; a null device
        /// throws.
        /// </summary>
        private bool IsMpc5DeviceWithNewLCD(IMPC5Device device)
        {
            return device.CpuSoftwareRevision.CompareTo(revisionOfDeviceWithNewLcd) >= 0
                && device.CpuSoftwareRevision.CompareTo(revisionOfSILDevice) < 0;
        }

        #endregion

        #region IHartUniversalDevicePluginVisitor Members

        public void Visit(IHartUniversalDevicePluginAPI p)
        {
            hartUniversalDevicePlugin = p;
            // Only a lock this plugin set itself is undone: if the serial number was already
            // read-only, no Disposed handler is added and the flag is left alone.
            if (hartUniversalDevicePlugin.SensorSerialNumberReadOnly == false)
            {
                hartUniversalDevicePlugin.SensorSerialNumberReadOnly = true;
                pluginGui.Disposed += (a, b) =>
                {
                    hartUniversalDevicePlugin.SensorSerialNumberReadOnly = false;
                };
            }
        }

		#endregion
    }
}
