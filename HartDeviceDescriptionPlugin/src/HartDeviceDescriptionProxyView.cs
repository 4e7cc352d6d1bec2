/*
 * Stands in for the description view without any window: it records the four text values and their
 * label captions pushed through IPluginView, and turns them into a report section on request. The
 * values land in public fields, because the interface properties are write-only. The labels go
 * into private fields that can only be reached through the explicit IPluginView setters. Change,
 * invalid and button-enable flags are accepted and dropped. Nothing in this class raises the
 * declared events, so ExportSection is the only way to get back what was stored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonsLib;
using CommonControls;
using System.Timers;

namespace HartDeviceDescriptionPlugin
{
    public class HartDeviceDescriptionProxyView : IPluginView 
    {
        /// <summary>
        /// Public so that code holding this class can read back what was set; the matching
        /// properties below have no getter.
        /// </summary>
        public string tag;
        public string descriptor;
        public string message;
        public string date;

        public string Tag
        {
            set
            {
                tag = value;
            }
        }

        public string Descriptor
        {
            set
            {
                descriptor = value;
            }
        }

        public string Message
        {
            set
            {
                message = value;
            }
        }

        public string Date
        {
            set
            {
                date = value;
            }
        }

        public bool TagChanged
        {
            set { }
        }

        public bool DescriptorChanged
        {
            set { }
        }

        public bool MessageChanged
        {
            set { }
        }

        public bool DateChanged
        {
            set { }
        }

        public bool TagInvalid
        {
            set { }
        }

        public bool DescriptorInvalid
        {
            set { }
        }

        public bool DateInvalid
        {
            set { }
        }

        public bool MessageInvalid
        {
            set { }
        }

        public event EventHandler<TextEventArgs> TagChange;

        public event EventHandler<TextEventArgs> DescriptorChange;

        public event EventHandler<TextEventArgs> MessageChange;

        public event EventHandler<TextEventArgs> DateChange;

        /// <summary>
        /// Stays null until it is set through an IPluginView reference, because the setter is an
        /// explicit interface implementation; that null is what ExportSection would pass as the
        /// caption.
        /// </summary>
        private string labelTag;

        string IPluginView.lblTag
        {
            set
            {
                labelTag = value;
            }
        }

        private string labelDescriptor;

        string IPluginView.lblDescriptor
        {
            set
            {
                labelDescriptor = value;
            }
        }

        private string labelMessage;

        string IPluginView.lblMessage
        {
            set
            {
                labelMessage = value;
            }
        }

        private string labelDate;

        string IPluginView.lblDate
        {
            set
            {
                labelDate = value;
            }
        }

        public event EventHandler OnReadBtnClicked;

        public event EventHandler OnWriteBtnClicked;

        public bool BtnWriteEnabled
        {
            set { }
        }

        public bool BtnReadEnabled
        {
            set{ }
        }

        public InterfacesLib.ReportSection ExportSection()
        {
            // Elements are added in a fixed order (tag, descriptor, message, date), and the stored
            // value is passed as both of the last two arguments.
            List<InterfacesLib.ReportElement> report = new List<InterfacesLib.ReportElement>();
            try
            {
                report.Add(new InterfacesLib.ReportElement(labelTag, "textBoxTag", this.tag, this.tag));
                report.Add(new InterfacesLib.ReportElement(labelDescriptor, "textBoxDescriptor", this.descriptor, this.descriptor));
                report.Add(new InterfacesLib.ReportElement(labelMessage, "textBoxMessage", this.message, this.message));
                report.Add(new InterfacesLib.ReportElement(labelDate, "maskedTextBox1", this.date, this.date));
            }
            catch (Exception)
            {
                // After showing the warning the method still returns a section, holding whatever
                // elements were added before the exception.
                MessageGenerator.DisplayMessage(Properties.Resource.ConfigFailed + Properties.Resource.PluginLabel, Properties.Resource.ConfigFailedLabel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return new InterfacesLib.ReportSection(Properties.Resource.PluginLabel, "Description", report);
        }
    }
}
