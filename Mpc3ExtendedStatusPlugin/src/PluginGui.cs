/*
 * Tab control that lists five extended-status items and opens a modal dialog for the one selected,
 * filled from values the host has pushed in through the write-only properties. Values and flag
 * names are kept in two dictionaries keyed by item name, so each must be set before its item is
 * chosen. A Read command in any open dialog turns the input panel off and raises OnReadBtnClicked,
 * through which the host can set the properties again, and then hands the open dialog the values
 * read. Write does nothing and BtnWriteEnabled is always false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonControls;
using HART.UniversalCommands;
using CommandExecutionInterface;
using CommandTransactionInterface;
using Microsoft.WindowsCE.Forms;
using Mpc3ExtendedStatusPlugin.Resources;
using Mpc3ExtendedStatusPlugin.StatusForms;
using Raport2_GUI;

namespace Mpc3ExtendedStatusPlugin
{
    public partial class PluginGui : UserControl, IPluginView, IGui
    {
        /// <summary>
        /// Last value per item key, boxed as uint or string; the type stored here must match the
        /// cast used when the dialog opens.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object>();
        /// <summary>
        /// Flag names per key, used only by the three checkbox-list dialogs; the counter and mode
        /// dialogs take none.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string[]> flagNames = new System.Collections.Generic.Dictionary<string, string[]>();

        public PluginGui()
        {
            // Items are added in the order the switch expects: index 0 fixed, 1 saturated, 2
            // device-specific status, 3 change counter, 4 operating modes. Reordering them here
            // needs the cases changed too.
            InitializeComponent();
            listBox.Items.Add(Resource.AnalogOutput + " - " + Resource.ChannelFixed);
            listBox.Items.Add(Resource.AnalogOutput + " - " + Resource.ChannelSaturated);
            listBox.Items.Add(Resource.DeviceSpecificStatus + " - " + Resource.DeviceSpecificStatus);
            listBox.Items.Add(Resource.DeviceSpecificStatus + " - " + Resource.ConfigurationChangesCounter);
            listBox.Items.Add(Resource.OperationalModes);
        }

        public string[] AnalogOutputFixedFlagsNames
        {
            set { flagNames["AnalogOutputChannelFixed"] = value; }
        }
        public string[] AnalogOutputSaturatedFlagsNames
        {
            set { flagNames["AnalogOutputChannelSaturated"] = value; }
        }

        public string[] SSModFlagsNames 
        {
            set { flagNames["DeviceSpecificStatusDevSpecStatus"] = value; }
        }

        public uint AnalogChannelFixed
        {
            set { values["AnalogOutputChannelFixed"] = value; }
        }

        public uint AnalogChannelSaturated
        {
            set { values["AnalogOutputChannelSaturated"] = value; }
        }

        public uint DeviceSpecificStatus
        {
            set { values["DeviceSpecificStatusDevSpecStatus"] = value; }
        }

        /// <summary>
        /// The counter arrives as a string, not a number, and case 3 casts it back to string.
        /// </summary>
        public string NoOfChanges
        {
            set { values["DeviceSpecificStatusConfChangCtr"] = value; }
        }

        public string OperateMode1
        {
            set { values["OperateMode1"] = value; }
        }

        public string OperateMode2
        {
            set { values["OperateMode2"] = value; }
        }

        /// <summary>
        /// Backing delegate for OnReadBtnClicked; Read invokes it directly, so at least one handler
        /// must be attached before any read.
        /// </summary>
        private EventHandler read;
        public event EventHandler OnReadBtnClicked
        {
            add { read += value; }
            remove { read -= value; }
        }

        private bool btnReadEnabled;
        public bool BtnReadEnabled
        {
            get { return btnReadEnabled; }
            // Raises OnBtnReadEnabled with the new value every time the property is set, even when
            // it is unchanged.
            set
            {
                btnReadEnabled = value;
                if (OnBtnReadEnabled != null)
                    OnBtnReadEnabled(this, new ObjectEventArgs(btnReadEnabled));
            }
        }

        public string TabLabel
        {
            get { return Resource.TabLabel; }
        }

        public Image Icon
        {
            get { return Resource.preferences_desktop; }
        }

        private void listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each case builds a fresh dialog, copies the stored value and names into it, links
            // its Read command, shows it modally, then unlinks and disposes it. A missing key
            // throws here, so the host must have set that item's properties first.
            switch (listBox.SelectedIndex)
            {
                case 0:
                    StatusForms.AnalogOutputChannelFixed dwaPrzeciwTrzy = new StatusForms.AnalogOutputChannelFixed();
                    dwaPrzeciwTrzy.Title = Resource.AnalogOutput + " - " + Resource.ChannelFixed;
                    dwaPrzeciwTrzy.AnalogOutputFixedFlagsNames = flagNames["AnalogOutputChannelFixed"];
                    dwaPrzeciwTrzy.AnalogChannelFixed = (uint)values["AnalogOutputChannelFixed"];
                    dwaPrzeciwTrzy.ItemReadClicked += ItemReadClicked;
                    dwaPrzeciwTrzy.ShowDialog();
                    // ShowDialog blocks until the dialog closes, so the handler is removed only
                    // once the user is done with it.
                    dwaPrzeciwTrzy.ItemReadClicked -= ItemReadClicked;
                    dwaPrzeciwTrzy.Dispose();
                    break;

                case 1:
                    StatusForms.AnalogOutputChannelSaturated dwaPrzeciwCzterem = new StatusForms.AnalogOutputChannelSaturated();
                    dwaPrzeciwCzterem.Title = Resource.AnalogOutput + " - " + Resource.ChannelSaturated;
                    dwaPrzeciwCzterem.AnalogOutputSaturatedFlagsNames = flagNames["AnalogOutputChannelSaturated"];
                    dwaPrzeciwCzterem.AnalogChannelSaturated = (uint)values["AnalogOutputChannelSaturated"];
                    dwaPrzeciwCzterem.ItemReadClicked += ItemReadClicked;
                    dwaPrzeciwCzterem.ShowDialog();
                    dwaPrzeciwCzterem.ItemReadClicked -= ItemReadClicked;
                    dwaPrzeciwCzterem.Dispose();
                    break;

                case 2:
                    StatusForms.DeviceSpecificStatusDevSpecStatus dwaPrzeciwPiatemu = new StatusForms.DeviceSpecificStatusDevSpecStatus();
                    dwaPrzeciwPiatemu.Title = "DSS - " + Resource.DeviceSpecificStatus;
                    dwaPrzeciwPiatemu.SSModFlagsNames = flagNames["DeviceSpecificStatusDevSpecStatus"];
                    dwaPrzeciwPiatemu.DeviceSpecificStatus = (uint)values["DeviceSpecificStatusDevSpecStatus"];
                    dwaPrzeciwPiatemu.ItemReadClicked += ItemReadClicked;
                    dwaPrzeciwPiatemu.ShowDialog();
                    dwaPrzeciwPiatemu.ItemReadClicked -= ItemReadClicked;
                    dwaPrzeciwPiatemu.Dispose();
                    break;

                case 3:
                    StatusForms.DeviceSpecificStatusConfChangCtr trzyPrzeciwPiatemu = new StatusForms.DeviceSpecificStatusConfChangCtr();
                    trzyPrzeciwPiatemu.Title = Resource.DeviceSpecificStatus + " - Conf. chang. stat.";
                    // No flag names here: this dialog shows the counter as text.
                    trzyPrzeciwPiatemu.NoOfChanges = (string)values["DeviceSpecificStatusConfChangCtr"];
                    trzyPrzeciwPiatemu.ItemReadClicked += ItemReadClicked;
                    trzyPrzeciwPiatemu.ShowDialog();
                    trzyPrzeciwPiatemu.ItemReadClicked -= ItemReadClicked;
                    trzyPrzeciwPiatemu.Dispose();
                    break;

                case 4:
                    StatusForms.OperationalModes trzyPrzeciwCzterem = new StatusForms.OperationalModes();
                    trzyPrzeciwCzterem.Title = Resource.OperationalModes;
                    trzyPrzeciwCzterem.OperateMode1 = (string)values["OperateMode1"];
                    trzyPrzeciwCzterem.OperateMode2 = (string)values["OperateMode2"];
                    trzyPrzeciwCzterem.ItemReadClicked += ItemReadClicked;
                    trzyPrzeciwCzterem.ShowDialog();
                    trzyPrzeciwCzterem.ItemReadClicked -= ItemReadClicked;
                    trzyPrzeciwCzterem.Dispose();
                    break;

            }
        }

        /// <summary>
        /// Shared by all five dialogs; the input panel is switched off first, then the same event
        /// that Read raises is fired. The read is done when Read returns, so the open dialog is
        /// then given the values just read.
        /// </summary>
        void ItemReadClicked(object sender, EventArgs e)
        {
            screenKeyboard.Enabled = false;
            Read();
            Form dialog = ((MenuItem)sender).GetMainMenu().GetForm();
            switch (listBox.SelectedIndex)
            {
                case 0:
                    ((StatusForms.AnalogOutputChannelFixed)dialog).AnalogChannelFixed = (uint)values["AnalogOutputChannelFixed"];
                    break;
                case 1:
                    ((StatusForms.AnalogOutputChannelSaturated)dialog).AnalogChannelSaturated = (uint)values["AnalogOutputChannelSaturated"];
                    break;
                case 2:
                    ((StatusForms.DeviceSpecificStatusDevSpecStatus)dialog).DeviceSpecificStatus = (uint)values["DeviceSpecificStatusDevSpecStatus"];
                    break;
                case 3:
                    ((StatusForms.DeviceSpecificStatusConfChangCtr)dialog).NoOfChanges = (string)values["DeviceSpecificStatusConfChangCtr"];
                    break;
                case 4:
                    ((StatusForms.OperationalModes)dialog).OperateMode1 = (string)values["OperateMode1"];
                    ((StatusForms.OperationalModes)dialog).OperateMode2 = (string)values["OperateMode2"];
                    break;
            }
        }

        public void Read()
        {
            // The sender is always this control, not the dialog or menu item that started the
            // read.
            read(this, new System.EventArgs());
        }

        /// <summary>
        /// Empty: this tab is read-only, matching BtnWriteEnabled returning false.
        /// </summary>
        public void Write()
        { }

        public bool BtnWriteEnabled
        {
            get { return false; }
        }

        public event EventHandler<ObjectEventArgs> OnBtnReadEnabled;

        public event EventHandler<ObjectEventArgs> OnBtnWriteEnabled;
    }
}
