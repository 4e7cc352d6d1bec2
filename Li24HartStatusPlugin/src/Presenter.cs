/*
 * Drives the status screen of an Li24 HART device. On construction it fills the view's captions
 * and flag-name lists and subscribes to the read button. A click sends one HART command 48 through
 * the host, and the completion callback copies the device's decoded status into the view. Host and
 * Device must be assigned before the first read, because ReadStatus uses both directly. The same
 * labelling and filling code also runs against a ReportGeneratorProxy to produce a report section,
 * so screen and report show the same content.
 */
using System;
using CommandTransactionLib;
using CommonsLib;
using ConvertersLib;
using HartUniversalCommandsLib;
using InterfacesLib;
using Li24HartCommandsLib;
using Li24HartResources = Li24HartStatusPlugin.Resources.Resources;
using Li24Resources = Li24HartStatusPlugin.Properties.Resource;

namespace Li24HartStatusPlugin
{
    public class Presenter
    {
        /// <summary>
        /// Device whose status is shown; it is set through Device and is both the target of command
        /// 48 and the source UpdateView reads after the command completes.
        /// </summary>
        internal Li24HartDevice device;
        IPluginView view;
        IPluginHost host;

        public IPluginHost Host
        {
            set { host = value; }
        }

        public Presenter(IPluginView v)
        {
            view = v;
            this.InitializeView(view);
        }

        /// <summary>
        /// Builds 24 names from the localized Output text plus a 1-based index, so i = 0 gives the
        /// Output text followed by " 1" and i = 23 gives one ending in " 24".
        /// </summary>
        private string[] GetOutputNames()
        {
            string[] names = new string[24];

            for (int i = 0; i < 24; i++)
            {
                names[i] = Li24Resources.Output + " " + (i + 1);
            }

            return names;
        }

        private string[] GetSSModFlagsNames()
        {
            return ConvertersLib.Enum.GetNames(typeof(SSModFlags), Li24Resources.ResourceManager); 
        }

        /// <summary>
        /// Converts both enums to int and tests whether they share any bit, so value 6 (binary 110)
        /// with mask 4 gives true and with mask 1 gives false.
        /// </summary>
        private bool IsFlagSet(System.Enum value, System.Enum mask)
        {
            int iValue = System.Convert.ToInt32(value);
            int iMask = System.Convert.ToInt32(mask);

            return ((iValue & iMask) != 0);
        }

        /// <summary>
        /// Each call adds another handler to the given view's read event, so calling it twice on
        /// one view would start two reads per click.
        /// </summary>
        void InitializeView(IPluginView view)
        {
            view.LabelCJCBlockCh1Status = Li24HartResources.LabelCJCBLockCh1Status;
            view.LabelCJCBlockCh2Status = Li24HartResources.LabelCJCBLockCh2Status;
            view.LabelCompBlockCh1Status = Li24HartResources.LabelCompBlockCh1Status;
            view.LabelCompBlockCh2Status = Li24HartResources.LabelCompBlockCh2Status;
            view.LabelInputBlockCh1Status = Li24HartResources.LabelInputBlockCh1Status;
            view.LabelInputBlockCh2Status = Li24HartResources.LabelInputBlockCh2Status;
            view.LabelInputBlockCJCStatus = Li24HartResources.LabelInputBlockCJCStatus;
            view.LabelIStatus = Li24HartResources.LabelIStatus;
            view.LabelPVStatus = Li24HartResources.LabelPVStatus;
            view.LabelSSMod = Li24HartResources.LabelSSMode;
            view.LabelSV1Status = Li24HartResources.LabelSV1Status;
            view.LabelSV2Status = Li24HartResources.LabelSV2Status;

            view.OnReadBtnClicked += new EventHandler(view_OnReadBtnClicked);

            string[] names = GetOutputNames();

            // Both flag lists receive the same array instance.
            view.AnalogOutputFixedFlagsNames = names;
            view.AnalogOutputSaturatedFlagsNames = names;
            view.SSModFlagsNames = GetSSModFlagsNames();
        }

        void view_OnReadBtnClicked(object sender, EventArgs e)
        {
            this.ReadStatus();
        }
            
        private void ReadStatus()
        {
            // Command 48 is wrapped in a HartLongCommandTransaction over the host's modem, and the
            // device is cast to HartUniversalDevice for both the transaction and the command.
            ICommand command48 = new HartLongCommandTransaction(host.Modem, (HartUniversalDevice)device, new Command48((HartUniversalDevice)device)); 

            // The host runs the command list and then calls UpdateView, which refreshes the stored
            // view from the device field.
            host.DoCommands(new ICommand[]{ command48 }, new MethodInvoker(UpdateView));
        }

        internal Li24HartCommandsLib.Li24HartDevice Device
        {
            get { return device; }
            set { device = value; }
        }

        /// <summary>
        /// Uses a fresh ReportGeneratorProxy as the view, giving it the same labels and values as
        /// the screen, and then exports it as a report section.
        /// </summary>
        public ReportSection GetReportSection()
        {
            ReportGeneratorProxy rg = new ReportGeneratorProxy();

            this.InitializeView(rg);
            this.UpdateView(rg);

            return rg.ExportSection();
        }

        private void UpdateView()
        {
            UpdateView(view);
        }

        /// <summary>
        /// Shows the given device on the stored view without storing it in the device field, so a
        /// later read still targets the field's device.
        /// </summary>
        public void UpdateView(Li24HartCommandsLib.Li24HartDevice device)
        {
            UpdateView(device, view);
        }

        public void UpdateView(IPluginView view)
        {
            UpdateView(device, view);
        }

        /// <summary>
        /// With a null device nothing is written, so the view keeps its previous values and the
        /// read button keeps its enabled state; otherwise each status enum becomes text through
        /// GetDescription with the commands library's resources.
        /// </summary>
        public void UpdateView(Li24HartCommandsLib.Li24HartDevice device, IPluginView view)
        {
            if (device != null)
            {
                view.BtnReadEnabled = true;
                view.DeviceSpecificStatus = (uint)device.SSMod;
                view.PVStatus = ConvertersLib.Enum.GetDescription(device.PVStatus, Li24HartCommandsLib.Resource.ResourceManager);
                view.SV1Status = ConvertersLib.Enum.GetDescription(device.SV1Status, Li24HartCommandsLib.Resource.ResourceManager);
                view.SV2Status = ConvertersLib.Enum.GetDescription(device.SV2Status, Li24HartCommandsLib.Resource.ResourceManager);
                view.IStatus = ConvertersLib.Enum.GetDescription(device.IStatus, Li24HartCommandsLib.Resource.ResourceManager);
                view.CompBlockCh1Status = ConvertersLib.Enum.GetDescription(device.CompBlockCh1Status, Li24HartCommandsLib.Resource.ResourceManager);
                view.CompBlockCh2Status = ConvertersLib.Enum.GetDescription(device.CompBlockCh2Status, Li24HartCommandsLib.Resource.ResourceManager);
                view.InputBlockCh1Status = ConvertersLib.Enum.GetDescription(device.InputBlockCh1Status, Li24HartCommandsLib.Resource.ResourceManager);
                view.InputBlockCh2Status = ConvertersLib.Enum.GetDescription(device.InputBlockCh2Status, Li24HartCommandsLib.Resource.ResourceManager);
                view.InputBlockCJCStatus = ConvertersLib.Enum.GetDescription(device.InputBlockCJCStatus, Li24HartCommandsLib.Resource.ResourceManager);
                view.CJCBlockCh1Status = ConvertersLib.Enum.GetDescription(device.CJCBlockCh1Status, Li24HartCommandsLib.Resource.ResourceManager);
                view.CJCBlockCh2Status = ConvertersLib.Enum.GetDescription(device.CJCBlockCh2Status, Li24HartCommandsLib.Resource.ResourceManager);

                // The analog output flags are read after casting the device to
                // HartUniversalDeviceWrapper and are passed on as uint bit words.
                view.AnalogChannelFixed = (uint)((HartUniversalDeviceWrapper)device).AnalogOutputFixed;
                view.AnalogChannelSaturated = (uint)((HartUniversalDeviceWrapper)device).AnalogOutputSaturated;
            }
        }
    }
}
