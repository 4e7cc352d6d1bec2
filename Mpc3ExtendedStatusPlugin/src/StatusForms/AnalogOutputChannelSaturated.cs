/*
 * Dialog listing the analog output channel saturated flags in a StatusCheckBoxList, which receives
 * the names, status word and title as set. A bottom-docked spacer takes the input panel's height
 * whenever that panel is enabled, keeping the scrolling area above it clear.
 */
using System;
using System.Windows.Forms;

namespace Mpc3ExtendedStatusPlugin.StatusForms
{
    public partial class AnalogOutputChannelSaturated : Form
    {
        public AnalogOutputChannelSaturated()
        {
            InitializeComponent();
        }

        public event EventHandler ItemReadClicked
        {
            add { itemRead.Click += value; }
            remove { itemRead.Click -= value; }
        }

        public string[]  AnalogOutputSaturatedFlagsNames
        {
            set { listAnalogChannelSaturated.Items = value; }
        }
        public uint AnalogChannelSaturated
        {
            set { listAnalogChannelSaturated.Status = value; }
        }

        public string Title
        {
            set { listAnalogChannelSaturated.Title = value; }
        }

        private void screenKeyboard_EnabledChanged(object sender, EventArgs e)
        {
            panelSIP.Visible = screenKeyboard.Enabled;
            panelSIP.Height = screenKeyboard.Bounds.Height;
        }

        /// <summary>
        /// Detaches the input panel handler on close; a new delegate for the same method and target
        /// removes the one the designer attached.
        /// </summary>
        private void AnalogOutputChannelSaturated_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            screenKeyboard.EnabledChanged -= new EventHandler(screenKeyboard_EnabledChanged);
        }
    }
}
