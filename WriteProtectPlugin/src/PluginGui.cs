/*
 * The write protection panel: the write protect code to set, chosen from a list, and the buttons
 * that ask for the security code (set protection) or change it. Only a choice the user makes
 * raises WriteProtectCodeChanged; the presenter's settings don't.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonControls;
using Raport2_GUI;
using WriteProtectPlugin.Resources;

namespace WriteProtectPlugin
{
    public partial class PluginGui : UserControl, IPluginView, IGui
    {
        /// <summary>
        /// Backs the combo's items; it is cleared and refilled on every ListItems set.
        /// </summary>
        private readonly WriteProtectCodeDataSet dataSet = new WriteProtectCodeDataSet();

        public PluginGui()
        {
            InitializeComponent();
            // Only this handler turns combo changes into WriteProtectCodeChanged.
            cmbWriteProtectCode.ValueChanged += cmbWriteProtectCode_ValueChanged;
        }

        public string TabLabel
        {
            get { return Resource.LabelName; }
        }

        public Image Icon
        {
            get { return Resource.lock_icon; }
        }

        public string[] ListItems
        {
            set
            {
                // Clearing first means a second assignment replaces the list rather than appending
                // to it. The combo is rebound only after the set is filled.
                dataSet.Clear();
                foreach (string item in value)
                    dataSet.AddValue(item);
                cmbWriteProtectCode.DataSource = dataSet.ValuesWriteProtectCode;
            }
        }

        /// <summary>
        /// The index points into the order given to ListItems. The presenter maps it to a protect
        /// code and may set -1 for a device code that is not in the list.
        /// </summary>
        public int SelectedItem
        {
            get { return cmbWriteProtectCode.SelectedIndex; }
            set { cmbWriteProtectCode.SelectedIndex = value; }
        }

        public event EventHandler WriteProtectCodeChanged;

        public event EventHandler SetProtectionClicked
        {
            add { btnSetProtection.Click += value; }
            remove { btnSetProtection.Click -= value; }
        }

        public event EventHandler ChangePasswordClicked
        {
            add { btnChangePassword.Click += value; }
            remove { btnChangePassword.Click -= value; }
        }

        /// <summary>
        /// These Tag properties hold identifying strings that the presenter assigns at start-up.
        /// </summary>
        public object WriteProtectedTag
        {
            get { return cmbWriteProtectCode.Tag; }
            set { cmbWriteProtectCode.Tag = value; }
        }

        public object BtnSetProtectionTag
        {
            get { return btnSetProtection.Tag; }
            set { btnSetProtection.Tag = value; }
        }

        public object BtnChangePasswordTag
        {
            get { return btnChangePassword.Tag; }
            set { btnChangePassword.Tag = value; }
        }

        /// <summary>
        /// Write-only. The presenter sets it to true whenever the selected code differs from the
        /// device's code, which marks the combo as changed.
        /// </summary>
        public bool IsWriteProtectCodeChanged
        {
            set { cmbWriteProtectCode.IsChanged = value; }
        }

        private void cmbWriteProtectCode_ValueChanged(object sender, ObjectEventArgs e)
        {
            // Re-raises the event with this control as sender and empty args. Nothing fires when
            // no handler is attached.
            if (WriteProtectCodeChanged != null)
                WriteProtectCodeChanged(this, EventArgs.Empty);
        }
    }
}
