/*
 * Connects a plugin view to an MPC5 status device. At construction it fills the view's flag-name
 * lists and subscribes to the view's read button. A click hands the host one
 * HartLongCommandTransaction wrapping Command48, along with UpdateView as the callback that copies
 * the device's status fields into the view. Host and Device are assigned from outside after
 * construction and must both be set before the first read, because the command is built from them.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

using InterfacesLib;
using ConvertersLib;
using HartUniversalCommandsLib;
using CommandTransactionLib;
using Mpc5StatusExtensionLib;
 
namespace Mpc5ExtendedStatusPlugin
{
    class Presenter
    {
       #region Private Members
        IPluginView view;
        MPC5StatusExtension device;
        IPluginHost host;
       #endregion

        #region Public Properties
        /// <summary>
        /// Write-only; nothing here checks it for null, so it has to be assigned before the read
        /// button is clicked.
        /// </summary>
        public IPluginHost Host { set { host = value; } }
        #endregion

        #region Constructor
        internal Presenter(IPluginView v)
        {
            view = v;

            string[] outputNames = GetOutputNames();

            // Both output flag lists share one 24-entry array, so index i labels output i+1 in
            // either list.
            view.AnalogOutputFixedFlagsNames = outputNames;
            view.AnalogOutputSaturatedFlagsNames = outputNames;

            view.SSModFlagsNames = GetSSModFlagsNames(); 
            view.MemoryDiagnosticsBlockFlagsNames = GetMemoryDiagnosticsBlockNames();
            view.PBDiagnosticsFlagsNames = GetPBDiagnosticsFlagsNames();
            view.SBDiagnosticsFlagsNames = GetSBDiagnosticsFlagsNames();
            
            view.OnReadBtnClicked += new EventHandler(view_OnReadBtnClicked);
        }
        #endregion

        void view_OnReadBtnClicked(object sender, EventArgs e)
        {
            // UpdateView is not called here directly; the host receives it as a delegate to run
            // once it has processed the commands.
            host.DoCommands(GetReadStatusCommand(), new InterfacesLib.MethodInvoker(UpdateView));
        }

        private ICommand[] GetReadStatusCommand()
        {
            // A new transaction is built on each click from the current modem and device, so a
            // Device replaced between clicks is the one read next.
            return new ICommand[] {
                       new HartLongCommandTransaction (host.Modem, device, new Command48(device))};
        }

        internal MPC5StatusExtension Device
        {
            get { return device; }
            set { device = value; }
        }


        public void UpdateView()
        {
            // With no device assigned the view is left untouched, including the enabled state of
            // the read button.
            if (device != null)
            {
                view.BtnReadEnabled = true;

                // The casts hand each status value to the view as a raw uint bit mask, which the
                // view splits using the name lists set in the constructor.
                view.AnalogChannelFixed = (uint)device.AnalogOutputFixed;
                view.AnalogChannelSaturated = (uint)device.AnalogOutputSaturated;
                view.DeviceSpecificStatus = (uint)device.SSMod;

                byte[] Tsts = new byte[4]{  device.TransmitterSpecificStatus[0],
                                            device.TransmitterSpecificStatus[1],
                                            device.TransmitterSpecificStatus[4],
                                            device.TransmitterSpecificStatus[5]} ;

                view.NoOfChanges = device.ConfigurationChangesCounter.ToString(); 
                view.MemoryDiagnosticsAnalogInputBlock = (uint)device.AI_MemoryDiagnostics;
                view.MemoryDiagnosticsPhysicalBlock = (uint)device.PB_MemoryDiagnotics;
                view.BlockDiagnosticsPhysicalBlock =  (uint)device.PB_Diagnotics;
                view.MemoryDiagnosticsTransducerBlock = (uint)device.TB_MemoryDiagnotics;
                view.MemoryDiagnosticsSensorBlock = (uint)device.SB_MemoryDiagnotics;
                view.BlockDiagnosticsSensorBlock = (uint)device.SB_Diagnostics;

                
                // Operating modes appear as descriptions looked up through the universal commands
                // resource manager rather than as numbers.
                view.OperateMode1 = ConvertersLib.Enum.GetDescription(device.OperatingMode1, HartUniversalCommandsLib.Resource.ResourceManager);
                view.OperateMode2 = ConvertersLib.Enum.GetDescription(device.OperatingMode2, HartUniversalCommandsLib.Resource.ResourceManager);
            }
            
        }
 
        private string[] GetOutputNames()
        {
            string[] names = new string[24];

            // For i = 0 the label is the Output resource text, a space and 1; the last label, at i
            // = 23, ends in 24.
            for (int i = 0; i < 24; i++)
            {
                names[i] = Mpc5ExtendedStatusPlugin.Resources.Resource.Output + " "+(i + 1).ToString();
                 
            }

            return names;
        }

        private string[] GetSSModFlagsNames()
        {
            // Flag names are read from the enum through the status extension resource manager; the
            // three methods below follow the same pattern, and each one feeds a single view list.
            return ConvertersLib.Enum.GetNames(typeof(SSModFlags),  
                                 Mpc5StatusExtensionLib.Properties.Resource.ResourceManager);
        }
     
        private string[] GetMemoryDiagnosticsBlockNames()
        {
            return ConvertersLib.Enum.GetNames(typeof(BlockMemoryDiagnosticsFlags),
                                 Mpc5StatusExtensionLib.Properties.Resource.ResourceManager);
        }

        private string[] GetPBDiagnosticsFlagsNames()
        {
            return ConvertersLib.Enum.GetNames(typeof(PBDiagnosticsFlags),
                                 Mpc5StatusExtensionLib.Properties.Resource.ResourceManager);
        }
        private string[] GetSBDiagnosticsFlagsNames()
        {
            return ConvertersLib.Enum.GetNames(typeof(SBDiagnosticsFlags),
                                 Mpc5StatusExtensionLib.Properties.Resource.ResourceManager);
        }
    }
}
