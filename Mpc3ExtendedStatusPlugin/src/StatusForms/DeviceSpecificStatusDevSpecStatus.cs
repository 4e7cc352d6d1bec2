/*
 * Dialog showing the device-specific status word as a StatusCheckBoxList, which receives the flag
 * names, the value and the title as they are set. A spacer panel docked at the bottom follows the
 * on-screen input panel, so the scrolling area above shrinks rather than being covered.
 */
using System;
using System.Windows.Forms;

namespace Mpc3ExtendedStatusPlugin.StatusForms
{
    public partial class DeviceSpecificStatusDevSpecStatus : Form
    {
        public event EventHandler ItemReadClicked
        {
            add { itemRead.Click += value; }
            remove { itemRead.Click -= value; }
        }

        public DeviceSpecificStatusDevSpecStatus()
        {
            InitializeComponent();
        }

        public string[] SSModFlagsNames
        {
            set { listDeviceSpecificStatus.Items = value; }
        }

        public uint DeviceSpecificStatus
        {
            set { listDeviceSpecificStatus.Status = value; }
        }

        public string Title
        {
            set { listDeviceSpecificStatus.Title = value; }
        }

        private void screenKeyboard_EnabledChanged(object sender, EventArgs e)
        {
            // Visible follows Enabled, and the height is read from Bounds on each change, so the
            // spacer always matches the current input panel.
            panelSIP.Visible = screenKeyboard.Enabled;
            panelSIP.Height = screenKeyboard.Bounds.Height;
        }

        /// <summary>
        /// Removing with a new delegate works because delegates for the same method and target
        /// compare equal to the one the designer added.
        /// </summary>
        private void DeviceSpecificStatusDevSpecStatus_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            screenKeyboard.EnabledChanged -= new EventHandler(screenKeyboard_EnabledChanged);
        }
    }
}
