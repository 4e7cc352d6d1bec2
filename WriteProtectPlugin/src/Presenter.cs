using System;
using System.Linq;
using WriteProtectCommandsLib;
using System.Windows.Forms;
using HartUniversalCommandsLib;
using ConvertersLib;
using System.ComponentModel;
using InterfacesLib;
using WriteProtectPlugin.Dialogs;
using WriteProtectPlugin.Resources;
using Resource = WriteProtectPlugin.Resources.Resource;

namespace WriteProtectPlugin
{
    /// <summary>
    /// Class "Presenter" represents the plugin and define the values that will be displayed.
    /// Use Presenter.UpdateView to update the view.
    /// Do not use fully qualified names (all names must be qualified using "using" statements only,
    /// because of compatibility with .net Framework 2.0).
    /// </summary>
    internal class Presenter
    {
        public enum WriteProtectCodes : byte
        {
            [Description("Unblocked")]
            Unblocked = 0x00,

            [Description("Blocked")]
            Blocked = 0x01,
             
            [Description("Not used")]
            NotUsed = 0xfa,

            [Description("Blocked (spec)")]
            Special = 0xfd
        }

        private WriteProtectCodes[] values = 
            {
                WriteProtectCodes.Unblocked, 
                WriteProtectCodes.Blocked,
                WriteProtectCodes.Special
            };


        private readonly IPluginView view;
        public EventHandler OnDataChanged;

        //dialog that opens after pressing of "Set Protection" button
        private CustomerSecurityCode customerSecurityCode;

        //dialog that opens after pressing of "Change Password" button
        private CustomerSecurityCode customerSecurityCodeNewPsw;
        private CustomerSecurityCode customerSecurityCodeOldPsw;
        private BrasatraDevice device;

        // The plugin constructor
        public Presenter(IPluginView v)
        {
            view = v;
            InitializeView(view);
        }

        public event EventHandler SetProtectionCliced;
        public event EventHandler ChangePasswordClicked;

        public CustomerSecurityCode CustomerSecurityCode
        {
            get { return customerSecurityCode; }
        }
        
        public byte ProtectCode
        {
            get
            {
                var index = view.SelectedItem;
                return GetCodeByIndex(index);
            }
        }

        public CustomerSecurityCode CustomerSecurityCodeOldPsw
        {
            get { return customerSecurityCodeOldPsw; }
        }

        public CustomerSecurityCode CustomerSecurityCodeNewPsw
        {
            get { return customerSecurityCodeNewPsw; }
        }

        public BrasatraDevice Device
        {
            set { device = value; }
        }

        internal bool DataValid
        {
            get 
            { 
                return true; 
            }
        }

        internal bool DataChanged
        {
            get { return IsWriteProtectedChanged; }
        }

        //Updates the data in the View (an umplementation of the UI IPluginView that is shown to a user)
        //using API of a device. Always update after changing of any visible member or property
        public void UpdateView()
        {
            UpdateView(device);
        }

        //Initialize the view
        private void InitializeView(IPluginView view)
        {
            view.ListItems = GetValueNames();
            view.SelectedItem = 0;
            view.SetProtectionClicked += view_SetProtectionClicked;
            view.ChangePasswordClicked += view_ChangePasswordClicked;
            view.WriteProtectCodeChanged += view_WriteProtectCodeChanged;

            //tag contains identification of a button.
            this.view.WriteProtectedTag = Resource.EnableDisableWriteProtect;
            this.view.BtnSetProtectionTag = Resource.SetProtectCode;
            this.view.BtnChangePasswordTag = Resource.ChangeProtectCode;
        }

        //gets values of WriteProtectCodes as an array of strings
        private string[] GetValueNames()
        {
            return values.Select(v => ConvertersLib.Enum.GetDescription(v, Resource.ResourceManager)).ToArray();
        }

        #region event handlers

        //click on SetProtect button
        void view_SetProtectionClicked(object sender, EventArgs e)
        {
            //dialog with one text box designed to type in protect code
            var dlg = new EnterSecurityCodeDlg();

            //it will help to show when an error occurred during typing in
            new EnterSecurityCodePresenter(dlg);

            if (dlg.ShowDialog()==DialogResult.OK)
            {
                customerSecurityCode = new CustomerSecurityCode(dlg.CustomerSecurityCode);

                if (SetProtectionCliced != null)
                    SetProtectionCliced(null, EventArgs.Empty);
            }
        }

        //click on ChangePassword button
        void view_ChangePasswordClicked(object sender, EventArgs e)
        {
            //dialog for changing of password
            var dlg = new ChangeSecurityCodeDlg();

            //it will help to show when an error occurred during typing in
            new ChangeSecurityCodePresenter(dlg);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                customerSecurityCodeOldPsw= new CustomerSecurityCode(dlg.OldSecurityCode);
                customerSecurityCodeNewPsw = new CustomerSecurityCode(dlg.NewSecurityCode);

                if (ChangePasswordClicked != null)
                    ChangePasswordClicked(null, EventArgs.Empty);
            }
        }

        //Occurs when any data is changed by a user in the plugin UI
        void view_WriteProtectCodeChanged(object sender, EventArgs e)
        {
            view.IsWriteProtectCodeChanged = IsWriteProtectedChanged;
            if (OnDataChanged != null)
                OnDataChanged(sender, e);
        }
        #endregion
        
        //set values of the presentation UI controls using data of the device
        private void UpdateView(IHartUniversalDevice device)
        {
            UpdateView(device, view);
        }

        private void UpdateView(IPluginView view)
        {
            UpdateView(device, view);
        }


        //set values of the presentation UI controls using data of the device
        private void UpdateView(IHartUniversalDevice device, IPluginView view)
        {
            if (device != null)
            {
                view.SelectedItem = GetValueIndex(device.WriteProtectCode);
                view.IsWriteProtectCodeChanged = IsWriteProtectedChanged;
            }
        }

        private int GetValueIndex(byte value)
        {
            for (int i = 0; i < values.Length;i++)
                if((byte)values[i] == value)
                    return i;
            return -1;
        }

        private byte GetCodeByIndex(int index)
        {
            if (index >= 0 && index < values.Length)
                return (byte)values[index];
            return (byte)WriteProtectCodes.NotUsed;
        }

        /// <summary>
        /// Get report for current state of the plugin
        /// </summary>        
        public ReportSection GetReportSection()
        {
            var view = new ReportGeneratorProxy();
            InitializeView(view);
            UpdateView((IPluginView)view);
            return view.ExportSection();
        }

        private bool IsWriteProtectedChanged
        {
            get
            {
                return ProtectCode != device.WriteProtectCode;
            }
        }
    }
}
