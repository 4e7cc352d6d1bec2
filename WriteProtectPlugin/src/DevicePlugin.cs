/*
 * Hosts a write-protection panel for HART devices, assigned by attribute to manufacturer id 0xbc
 * on the Hart protocol, and links the plugin host, a PluginGui view and its Presenter. The host
 * passes in the device and itself through the explicit IDevicePlugin members. The device goes on
 * to the presenter, and the host's read and write end events refresh the view. Normal read and
 * write cycles carry no commands from this plugin. Instead, button events raised by the presenter
 * build transactions from the codes entered in the presenter and send them straight through the
 * host's DoCommands.
 */
using System;
using System.Collections.Generic;
using CommandTransactionLib;
using HartUniversalCommandsLib;
using InterfacesLib;
using WriteProtectCommandsLib;

namespace WriteProtectPlugin
{
    [PluginAssignment("ManufacturerId", (byte) 0xbc)]
    [PluginAssignment("Protocol", "Hart")]
    [PluginAssignment("Priority", 6)]
    public class DevicePlugin: IDevicePlugin
	{
		#region Fields

        /// <summary>
        /// One view instance is shared: the presenter wraps it, and Gui hands the same object to
        /// the host.
        /// </summary>
        private readonly PluginGui pluginView;
        private readonly Presenter presenter;
        /// <summary>
        /// Last accepted device; a null assignment leaves it unchanged.
        /// </summary>
        private BrasatraDevice device;
        private IPluginHost host;

        /// <summary>
        /// Button events are wired here, before any host or device exists, but the handlers call
        /// into host, so clicks only reach a device after SetPluginHost.
        /// </summary>
        public DevicePlugin()
        {
            this.pluginView = new PluginGui();
            this.presenter = new Presenter(this.pluginView);
            presenter.SetProtectionCliced += presenter_SetProtectionCliced;
            presenter.ChangePasswordClicked += presenter_ChangePasswordClicked;
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Read through the host on every access, so it follows the current host's modem and is
        /// null while no host is set.
        /// </summary>
        private IModem modem
        {
            get { return this.host == null ? null : this.host.Modem; }
        } 

        #region IDevicePlugin Members

        IDevice IDevicePlugin.Device
        {
            set
            {
                if (value != null)
                {
                    // A value that is not a HartUniversalDevice gives null here and clears device;
                    // a HartUniversalDevice that is not a BrasatraDevice makes the cast throw
                    // InvalidCastException.
                    this.device = (BrasatraDevice)(value as HartUniversalDevice);
                }
                if (this.device != null)
                {
                    // The presenter keeps its earlier device when none was accepted, but the view
                    // is refreshed either way.
                    this.presenter.Device = this.device;
                }
                this.presenter.UpdateView();
            }
        }

        /// <summary>
        /// No commands are returned for the host's regular read or write cycles; device writes
        /// happen only through the button handlers below.
        /// </summary>
        ICollection<ICommand> IDevicePlugin.GetReadCommands()
        {
            return CommandsCollection.Empty;
        }

        ICollection<ICommand> IDevicePlugin.GetWriteCommands()
        {
            return CommandsCollection.Empty;
        }

        ReportSection IDevicePlugin.GetReportSection()
        {
            return this.presenter.GetReportSection();
        }

        void IDevicePlugin.SetPluginHost(IPluginHost pluginHost)
        {
            // Handlers are detached from the previous host first, so a reassignment does not leave
            // that host raising events into this plugin.
            if (this.host != null)
            {
                this.host.OnStartRead -= this.host_OnStartRead;
                this.host.OnStartWrite -= this.host_OnStartWrite;
                this.host.OnEndRead -= this.UpdateView;
                this.host.OnEndWrite -= this.UpdateView;
            }
            if (pluginHost != null)
            {
                this.host = pluginHost;
                this.host.OnStartRead += this.host_OnStartRead;
                this.host.OnStartWrite += this.host_OnStartWrite;
                // The end of any read or write refreshes the view; the start handlers do nothing.
                this.host.OnEndRead += this.UpdateView;
                this.host.OnEndWrite += this.UpdateView;
            }
        }

        /// <summary>
        /// Subscriptions go straight to the presenter's event, so the presenter alone raises
        /// DataChanged.
        /// </summary>
        event EventHandler IDevicePlugin.DataChanged
        {
            add { this.presenter.OnDataChanged += value; }
            remove { this.presenter.OnDataChanged -= value; }
        }

        bool IDevicePlugin.IsDataValid
        {
            get { return this.presenter.DataValid; }
        }

        bool IDevicePlugin.IsDataChanged
        {
            get { return this.presenter.DataChanged; }
        }

        #endregion

        #region IPlugin Members

        /// <summary>
        /// No settings are kept: SaveConfig returns a fresh empty dictionary and LoadConfig ignores
        /// its input.
        /// </summary>
        Dictionary<string, string> IPlugin.SaveConfig()
        {
            return new Dictionary<string, string>();
        }

        void IPlugin.LoadConfig(Dictionary<string, string> dValues)
        {
        }

        #endregion


        string IPlugin.Name
        {
            get { return "WriteProtectionPlugin"; }
        }


        #endregion

        #region Обработчики событий от host

        private void presenter_ChangePasswordClicked(object sender, EventArgs e)
        {
            this.host.DoCommands(this.GetWriteCommandsChangePassword());
        }

        private void presenter_SetProtectionCliced(object sender, EventArgs e)
        {
            // The presenter's UpdateView is passed to DoCommands along with the commands; the
            // password path passes no such second argument.
            this.host.DoCommands(this.GetWriteCommandsSetProtection(), this.presenter.UpdateView);
        }

        private ICollection<ICommand> GetWriteCommandsChangePassword()
        {
            // Without both a modem and a device no transaction can be built, so an empty
            // collection goes to the host.
            if (this.modem != null && this.device != null)
            {
                var commands = new ICommand[]
                {
                    new HartLongCommandTransaction(this.modem, this.device, new Command246(
                        this.device, this.presenter.CustomerSecurityCodeOldPsw,
                        this.presenter.CustomerSecurityCodeNewPsw))
                }; 
                return commands; 
            }
            else
            {
                return CommandsCollection.Empty;
            }
        }

        private ICollection<ICommand> GetWriteCommandsSetProtection()
        {
            if (this.modem != null && this.device != null)
            {
                // Two transactions in this order: Command247 with the customer security code and
                // protect code, then Command15 for the same device.
                var commands = new ICommand[]
                {
                    new HartLongCommandTransaction(this.modem, this.device, new Command247(
                        this.device,
                        this.presenter.CustomerSecurityCode, this.presenter.ProtectCode)),
                    new HartLongCommandTransaction(this.modem, this.device, new Command15(this.device))
                }; 
                return commands; 
            }
            else
            {
                return null;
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
            this.presenter.UpdateView();
        }

        #endregion



        public void Accept(PluginVisitor visitor)
        {
        }

        public object Gui
        {
            get { return this.pluginView; }
        }

        public object DeviceProxy
        {
            get { return null; }
            set { }
        } 
    }
}
