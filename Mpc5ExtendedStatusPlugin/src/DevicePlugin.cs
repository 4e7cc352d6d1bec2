/*
 * Binds a HART device status plugin to an MPC5StatusExtension device and a PluginGui view, with a
 * Presenter between them. The Device setter casts the incoming device and hands it to the
 * presenter, which redraws the view at once and again on every host OnEndRead event. The plugin
 * queues no read commands and one write transaction built around Command48. GetReportSection turns
 * the device's status masks and operating modes into report elements, naming the flags through
 * resource managers. SetPluginHost must run before GetWriteCommands because that method uses the
 * host's modem, and Device must be set before either GetWriteCommands or GetReportSection uses the
 * device.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using CommandTransactionLib;
using CommonsLib;
using ConvertersLib;
using HartUniversalCommandsLib;
using InterfacesLib;
using Mpc5StatusExtensionLib;
using Mpc5StatusExtensionLib.Properties;
using Enum = ConvertersLib.Enum;

namespace Mpc5ExtendedStatusPlugin
{
    /// <summary>
    /// These assignments tie the plugin to manufacturer id 188 and device type 123 on the Hart
    /// protocol, at priority 7.
    /// </summary>
    [PluginAssignment("ManufacturerId", (Byte)188)]
    [PluginAssignment("Priority", 7)]
    [PluginAssignment("Protocol", "Hart")]
    [PluginAssignment("DeviceType", (Byte)123)]
    public class DevicePlugin : IDevicePlugin
    {
        #region local variables
        /// <summary>
        /// Stays null until the Device setter gets a non-null value, and GetWriteCommands and
        /// GetReportSection use it as is.
        /// </summary>
        MPC5StatusExtension device;

        IPluginHost host;
        PluginGui myGUI;
        Presenter presenter;
        /// <summary>
        /// Stays empty because LoadConfig ignores its input, and SaveConfig hands out this same
        /// instance each time.
        /// </summary>
        Dictionary<string, string> lConfigValues;
        #endregion local variables

        public DevicePlugin()
        {
            // The view is built first because the Presenter constructor takes it.
            myGUI = new PluginGui();
            presenter = new Presenter(myGUI);
            lConfigValues = new Dictionary<string, string>();
        }

        #region IDevicePlugin
        public IDevice Device
        {
            set
            {
                // A null value is ignored, so the previous device and view stay as they were.
                if (value != null)
                {
                    // The as operator yields null for anything that is not a HartUniversalDevice,
                    // and that null passes the cast, so device ends up null. A HartUniversalDevice
                    // that is not an MPC5StatusExtension makes the cast throw
                    // InvalidCastException.
                    device = (MPC5StatusExtension)(value as HartUniversalDevice);
                    presenter.Device = device;
                    presenter.UpdateView();
                }
            }
        }

        public System.Collections.Generic.ICollection<ICommand> GetReadCommands()
        {
            return CommandsCollection.Empty;
        }

        public System.Collections.Generic.ICollection<ICommand> GetWriteCommands()
        {
            List<ICommand> lstCommand = new List<ICommand>();

            // Builds a new list on each call, holding one transaction sent over the host's modem.
            lstCommand.Add(new HartLongCommandTransaction(host.Modem, device, new Command48(device)));
            return lstCommand;
        }

        public ReportSection GetReportSection()
        {
            List<ReportElement> repElements = new List<ReportElement>();

            // Any exception is caught and shown as a warning, for example a null device. The
            // elements added before the failure are kept, and a section is still returned.
            try
            {
                // Configuration of the report, fill the output structure
                repElements.Add(new ReportElement(Resources.Resource.AnalogFixedChannel, "AnalogFixedChannel", Converters.GetFlagsIndices(device.AnalogOutputFixed), device.AnalogOutputFixed));
                // The two analog masks are turned into text by Converters.GetFlagsIndices, and
                // each raw mask is passed as the last argument.
                repElements.Add(new ReportElement(Resources.Resource.AnalogChannelSaturated, "AnalogOutputSaturated", Converters.GetFlagsIndices(device.AnalogOutputSaturated), device.AnalogOutputSaturated));
                // Flag masks are named from the Mpc5StatusExtensionLib resources, and each raw
                // value goes with its names.
                repElements.Add(new ReportElement(Resources.Resource.ActiveAlarmFlags, "SSModFlags", Enum.GetFlagsNames(typeof(SSModFlags), device.SSMod, Mpc5StatusExtensionLib.Properties.Resource.ResourceManager), device.SSMod));
                repElements.Add(new ReportElement(Resources.Resource.ConfigurationChangesCounter, "ConfigChangesCtr", device.ConfigurationChangesCounter.ToString(), device.ConfigurationChangesCounter));
                // The AI, PB, TB and SB memory masks are all decoded with the same
                // BlockMemoryDiagnosticsFlags enum.
                repElements.Add(new ReportElement(Resources.Resource.AI_MemoryDiagnostics, "AI_MemoryDiagnostics", Enum.GetFlagsNames(typeof(BlockMemoryDiagnosticsFlags), device.AI_MemoryDiagnostics, Mpc5StatusExtensionLib.Properties.Resource.ResourceManager), device.AI_MemoryDiagnostics));
                repElements.Add(new ReportElement(Resources.Resource.PB_MemoryDiagnostics, "PB_MemoryDiagnotics", Enum.GetFlagsNames(typeof(BlockMemoryDiagnosticsFlags), device.PB_MemoryDiagnotics, Mpc5StatusExtensionLib.Properties.Resource.ResourceManager), device.PB_MemoryDiagnotics));
                repElements.Add(new ReportElement(Resources.Resource.PB_Diagnostics, "PB_Diagnotics", Enum.GetFlagsNames(typeof(PBDiagnosticsFlags), device.PB_Diagnotics, Mpc5StatusExtensionLib.Properties.Resource.ResourceManager), device.PB_Diagnotics));
                repElements.Add(new ReportElement(Resources.Resource.TB_MemoryDiagnostics, "TB_MemoryDiagnotics", Enum.GetFlagsNames(typeof(BlockMemoryDiagnosticsFlags), device.TB_MemoryDiagnotics, Mpc5StatusExtensionLib.Properties.Resource.ResourceManager), device.TB_MemoryDiagnotics));
                repElements.Add(new ReportElement(Resources.Resource.SB_MemoryDiagnostics, "SB_MemoryDiagnotics", Enum.GetFlagsNames(typeof(BlockMemoryDiagnosticsFlags), device.SB_MemoryDiagnotics, Mpc5StatusExtensionLib.Properties.Resource.ResourceManager), device.SB_MemoryDiagnotics));
                repElements.Add(new ReportElement(Resources.Resource.SB_Diagnostics, "SB_Diagnostics", Enum.GetFlagsNames(typeof(SBDiagnosticsFlags), device.SB_Diagnostics, Mpc5StatusExtensionLib.Properties.Resource.ResourceManager), device.SB_Diagnostics));

                // Additional Operate mode
                repElements.Add(new ReportElement(Resources.Resource.OperateMode1, "Operate mode 1", Enum.GetDescription(device.OperatingMode1, HartUniversalCommandsLib.Resource.ResourceManager), device.OperatingMode1));
                // Operating modes are described through the HartUniversalCommandsLib resources,
                // not this library's.
                repElements.Add(new ReportElement(Resources.Resource.OperateMode2, "Operate mode 2", Enum.GetDescription(device.OperatingMode2, HartUniversalCommandsLib.Resource.ResourceManager), device.OperatingMode2));
            }
            catch (Exception)
            {
                MessageGenerator.DisplayMessage(Resources.Resource.ConfigFailed + Resources.Resource.TabLabel, Resources.Resource.ConfigFailed, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

            // The section title comes from the GUI's tab label, so the report heading matches the
            // tab.
            return new ReportSection(myGUI.TabLabel, "Device Status", repElements);
        }

        /// <summary>
        /// Builds one element for a single flag, using the flag's localized description and its
        /// enum name, with the localized True or False text for whether it is set in value.
        /// </summary>
        private ReportElement CreateReportSection(System.Enum value, System.Enum flag, ResourceManager resources)
        {
            return new ReportElement(Enum.GetDescription(flag, resources),
                                    flag.ToString(),
                                    ToString(Enum.IsFlagSet(value, flag)),
                                    ToString(Enum.IsFlagSet(value, flag)));
        }

        /// <summary>
        /// Maps a bool to the localized True or False resource strings.
        /// </summary>
        private string ToString(bool value)
        {
            if (value == false)
            {
                return Resources.Resource.False;
            }

            return Resources.Resource.True;
        }

        /// <summary>
        /// Detaches UpdateView from the old host before switching, so a replaced host no longer
        /// refreshes this view. The presenter gets the same host, and passing null just detaches.
        /// </summary>
        public void SetPluginHost(IPluginHost pluginHost)
        {
            if (host != null)
            {
                host.OnEndRead -= new EndReadHandler(UpdateView);
            }        

            host = presenter.Host = pluginHost;

            if (host != null)
            {
                host.OnEndRead += new EndReadHandler(UpdateView);
            }    
        }

        public event System.EventHandler DataChanged;

        /// <summary>
        /// Always valid and never changed, because nothing here is edited.
        /// </summary>
        public bool IsDataValid {get { return true; }}
        public bool IsDataChanged { get { return false; } }

        #endregion IDevicePlugin

        #region IPlugin
        public void Accept(PluginVisitor visitor)
        {
        }

        public Dictionary<string, string> SaveConfig()
        {
            return lConfigValues;
        }

        public void LoadConfig(Dictionary<string, string> dValues)
        {
        }

        public string Name { get { return "DeviceStatus"; } }

        /// <summary>
        /// Matches the EndReadHandler signature and redraws the view after each host read.
        /// </summary>
        private void UpdateView(Object sender)
        {
            presenter.UpdateView();
        }

        public object Gui { get { return myGUI; } }

        /// <summary>
        /// Always returns null, and any value set is discarded.
        /// </summary>
        public Object DeviceProxy { get { return null; } set { } }

        #endregion
    }

    /// <summary>
    /// Every member is set-only or an event, so the view is written to and only sends back the
    /// read-button event.
    /// </summary>
    public interface IPluginView
    {
        String[] AnalogOutputFixedFlagsNames { set; }
        String[] AnalogOutputSaturatedFlagsNames { set; }
        String[] SSModFlagsNames { set; }
        /// <summary>
        /// One name set serves all four memory-diagnostics masks, the same way the report decodes
        /// them with one enum.
        /// </summary>
        String[] MemoryDiagnosticsBlockFlagsNames { set; }
        String[] PBDiagnosticsFlagsNames { set; }
        String[] SBDiagnosticsFlagsNames { set; }

        UInt32 AnalogChannelFixed { set; }
        UInt32 AnalogChannelSaturated { set; }
        UInt32 DeviceSpecificStatus { set; }
        /// <summary>
        /// Passed as a string, so any formatting of the counter happens before it is set.
        /// </summary>
        String NoOfChanges { set; }
        UInt32 MemoryDiagnosticsAnalogInputBlock { set; }
        UInt32 MemoryDiagnosticsPhysicalBlock { set; }
        UInt32 BlockDiagnosticsPhysicalBlock { set; }
        UInt32 MemoryDiagnosticsTransducerBlock { set; }
        UInt32 MemoryDiagnosticsSensorBlock { set; }
        UInt32 BlockDiagnosticsSensorBlock { set; }
        /// <summary>
        /// Operating modes arrive as ready-made text, as the report builds them from resource
        /// descriptions.
        /// </summary>
        String OperateMode1 { set; }
        String OperateMode2 { set; }

        event System.EventHandler OnReadBtnClicked;

        /// <summary>
        /// Lets the read button be turned on or off.
        /// </summary>
        Boolean BtnReadEnabled { set; }

    }
}
