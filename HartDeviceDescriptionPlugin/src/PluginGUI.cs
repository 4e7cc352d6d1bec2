/*
 * Acts as the view for a device's tag, descriptor, message and date. The host pushes in values and
 * changed or invalid flags through the explicitly implemented IPluginView setters. It hears about
 * edits through events that are attached straight to the CommonControls boxes and the date picker.
 * Read and Write raise the handlers attached through OnReadBtnClicked and OnWriteBtnClicked, and
 * assigning BtnReadEnabled or BtnWriteEnabled stores the flag and announces it to subscribers. The
 * date is edited in the picker and copied, without its time, into a read-only text box.
 */
using CommonControls;
using System;
using System.Drawing;
using System.Windows.Forms;
using Raport2_GUI;
using HartDeviceDescriptionPlugin.Properties;

namespace HartDeviceDescriptionPlugin
{
    public partial class PluginGUI : UserControl, IPluginView, IGui
    {
        /// <summary>
        /// Both flags start false, so read and write are reported unavailable until the host
        /// assigns the properties below.
        /// </summary>
        private bool btnReadEnabled = default(bool), btnWriteEnabled = default(bool);
        /// <summary>
        /// Backing delegates for OnReadBtnClicked and OnWriteBtnClicked, which Read and Write
        /// invoke.
        /// </summary>
        private EventHandler read, write;
        private EventHandler<ObjectEventArgs> onBtnReadEnabled, onBtnWriteEnabled;

        public PluginGUI()
        {
            InitializeComponent();
        }

        public string TabLabel
        {
            get { return Resource.PluginLabel; }
        }

        public Image Icon
        {
            get { return Resource.accessories_text_editor; }
        }

        public void Read()
        {
            // The delegate is invoked without a null check, so a handler must be attached through
            // OnReadBtnClicked first or a NullReferenceException is thrown.
            read(this, new EventArgs());
        }

        public void Write()
        {
            // Needs a handler attached through OnWriteBtnClicked, for the same reason as Read.
            write(this, new EventArgs());
        }

        public event EventHandler<ObjectEventArgs> OnBtnReadEnabled
        {
            add { onBtnReadEnabled += value; }
            remove { onBtnReadEnabled -= value; }
        }

        public event EventHandler<ObjectEventArgs> OnBtnWriteEnabled
        {
            add { onBtnWriteEnabled += value; }
            remove { onBtnWriteEnabled -= value; }
        }

        #region IPluginView Members

        /// <summary>
        /// These setters and events are reachable only through an IPluginView reference, not
        /// through PluginGUI itself.
        /// </summary>
        string IPluginView.Tag
        {
            set
            {
                textBoxTag.Text = value;

                textBoxTag.PerformChangeEvent();
            }
        }

        string IPluginView.Descriptor
        {
            set
            {
                textBoxDescriptor.Text = value;

                textBoxDescriptor.PerformChangeEvent();
            }
        }

        string IPluginView.Message
        {
            set
            {
                textBoxMessage.Text = value;

                textBoxMessage.PerformChangeEvent();
            }
        }

        string IPluginView.Date
        {
            set
            {
                // DateTime.Parse uses the current culture and throws FormatException on
                // unrecognised text or ArgumentNullException on null, so the picker and the text
                // box are left unchanged.
                myDateTimePicker.Value = DateTime.Parse(value);
                // The read-only box shows only the date part as year-month-day, matching the
                // picker's custom format.
                textBoxDate.Text = myDateTimePicker.Value.Date.ToString("yyyy-MM-dd");
            }
        }

        bool IPluginView.TagChanged
        {
            set { textBoxTag.IsChanged = value; }
        }

        bool IPluginView.DescriptorChanged
        {
            set { textBoxDescriptor.IsChanged = value; }
        }

        bool IPluginView.MessageChanged
        {
            set { textBoxMessage.IsChanged = value; }
        }

        bool IPluginView.DateChanged
        {
            set
            {
                textBoxDate.IsChanged = value;
                // Refreshes the box from the picker, because the picker's value may have been
                // edited since Date was last assigned.
                textBoxDate.Text = myDateTimePicker.Value.Date.ToString("yyyy-MM-dd");
                myDateTimePicker.IsChanged = value;
            }
        }

        bool IPluginView.TagInvalid
        {
            set { textBoxTag.IsNotValid = value; }
        }

        bool IPluginView.DescriptorInvalid
        {
            set { textBoxDescriptor.IsNotValid = value; }
        }

        bool IPluginView.DateInvalid
        {
            // Only the picker is marked invalid, and textBoxDate keeps its own state.
            set { myDateTimePicker.IsNotValid = value; }
        }

        bool IPluginView.MessageInvalid
        {
            set { textBoxMessage.IsNotValid = value; }
        }

        /// <summary>
        /// Handlers attach directly to the control's TextChanged event, so the sender they receive
        /// is the text box, not this view.
        /// </summary>
        event EventHandler<TextEventArgs> IPluginView.TagChange
        {
            add { textBoxTag.TextChanged += value; }
            remove { textBoxTag.TextChanged -= value; }
        }

        event EventHandler<TextEventArgs> IPluginView.DescriptorChange
        {
            add { textBoxDescriptor.TextChanged += value; }
            remove { textBoxDescriptor.TextChanged -= value; }
        }

        event EventHandler<TextEventArgs> IPluginView.MessageChange
        {
            add { textBoxMessage.TextChanged += value; }
            remove { textBoxMessage.TextChanged -= value; }
        }

        event EventHandler<TextEventArgs> IPluginView.DateChange
        {
            // Date edits are reported from the picker, not from the read-only textBoxDate.
            add { myDateTimePicker.TextChanged += value; }
            remove { myDateTimePicker.TextChanged -= value; }
        }
        #endregion

        #region IGui Members
        /// <summary>
        /// Write-only captions that replace the label text set by the designer.
        /// </summary>
        public string lblTag
        {
            set { labelTag.Text = value; }
        }

        public string lblDescriptor
        {
            set { labelDescriptor.Text = value; }
        }

        public string lblMessage
        {
            set { labelMessage.Text = value; }
        }

        public string lblDate
        {
            set { labelDate.Text = value; }
        }

        public event EventHandler OnReadBtnClicked
        {
            add { read += value; }
            remove { read -= value; }
        }

        public event EventHandler OnWriteBtnClicked
        {
            add { write += value; }
            remove { write -= value; }
        }

        public bool BtnWriteEnabled
        {
            get { return btnWriteEnabled; }
            set
            {
                // The event fires on every assignment, even when the value is unchanged, and
                // carries the new flag in ObjectEventArgs.
                btnWriteEnabled = value;

                if (onBtnWriteEnabled != null)
                {
                    onBtnWriteEnabled(this, new ObjectEventArgs(btnWriteEnabled));
                }
            }
        }

        public bool BtnReadEnabled
        {
            get { return btnReadEnabled; }
            set
            {
                // The flag is stored even when nobody is subscribed, and the event is then
                // skipped.
                btnReadEnabled = value;

                if (onBtnReadEnabled != null)
                {
                    onBtnReadEnabled(this, new ObjectEventArgs(btnReadEnabled));
                }
            }
        }
        #endregion
    }
}
