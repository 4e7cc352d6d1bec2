/*
 * Registers a HART plug-in for manufacturer 188 and device types 123, 125 and 0x7f whose only
 * visible feature is a menu item that runs the calibration wizard. A click builds WizardLogic from
 * the host's modem, the current device and the host. It wraps that logic in a ProtectionPresenter
 * as the wizard's first step and shows the WizardView modally. The plug-in supplies no read or
 * write commands, keeps no configuration and always reports its data as valid and unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InterfacesLib;
using Mpc5CommandsLib;
using HartUniversalCommandsLib;
using CommandTransactionLib;
using DALDARAInputCalibrationPlugin.CalibrationWizard;
using CommonWizard;
using DALDARAInputCalibrationPlugin.CalibrationWizard.ProtectionStep;

namespace DALDARAInputCalibrationPlugin
{
    [PluginAssignment("Priority", 10)]
    [PluginAssignment("DeviceType", (byte)123)]
    [PluginAssignment("ManufacturerId", (byte)188)]
    [PluginAssignment("DeviceType", (byte)125)]
    [PluginAssignment("DeviceType", (byte)0x7f)]
    [PluginAssignment("Protocol", "Hart")]
    public class DevicePlugin : IDevicePlugin, IPlugin
    {
        private Mpc5Device device;
        private PluginGui pluginControl;
        private IPluginHost host;

        private Dictionary<string, string> lConfigValues;

        public DevicePlugin()
        {
            pluginControl = new PluginGui();
            lConfigValues = new Dictionary<string, string>();
            pluginControl.CalibrationMenuItemClicked += new EventHandler(pluginControl_CalibrationMenuItemClicked);
        }

        /// <summary>
        /// SetPluginHost must have run first, because host is dereferenced for its Modem here;
        /// device may still be null if Device was never assigned.
        /// </summary>
        void pluginControl_CalibrationMenuItemClicked(object sender, EventArgs e)
        {
            WizardLogic wizardLogic = new WizardLogic(host.Modem, device, host);
            WizardView wizardView = new WizardView();

            ProtectionPresenter protectionStep = new ProtectionPresenter(wizardLogic);
            WizardPresenter wizardPresenter = new WizardPresenter(wizardView, protectionStep);

            wizardPresenter.WizardTitle = Properties.Resource.CalibrationOfDALDARA2000Converter;
            // ShowDialog blocks until the wizard closes, so the whole calibration runs inside this
            // handler.
            wizardView.ShowDialog();
            wizardView.Dispose();
        }

        private void wizardPresenter_OnCancel(object sender, EventArgs e)
        {
        }

        #region IDevicePlugin Members

        public IDevice Device
        {
            // The as-cast yields null for a device that is not a HartUniversalDevice, and the
            // outer cast passes that null through; a HART device that is not an Mpc5Device throws
            // InvalidCastException.
            set { device = (Mpc5Device)(value as HartUniversalDevice); }
        }

        public ICollection<ICommand> GetReadCommands() { return CommandsCollection.Empty; }

        public ICollection<ICommand> GetWriteCommands() { return CommandsCollection.Empty; }

        public ReportSection GetReportSection()
        {
            return default(ReportSection);
        }

        #endregion

        #region IPlugin Members

        public void SetPluginHost(IPluginHost pluginHost)
        {
            host = pluginHost;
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

        public void Accept(PluginVisitor visitor) { }



        public object Gui
        {
            get { return pluginControl; }
        }

        public Dictionary<string, string> SaveConfig()
        {
            // Returns the live dictionary rather than a copy; nothing here adds to it, so the
            // saved configuration is always empty.
            return lConfigValues;
        }

        public void LoadConfig(Dictionary<string, string> dValues) { }


        public string Name
        {
            get { return "DALDARAInputCalibrationPlugin"; }
        }

        public object DeviceProxy
        {
            get { return null; }
            set { }
        }
        #endregion
    }
}
