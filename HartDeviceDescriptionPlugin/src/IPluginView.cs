/*
 * Defines the contract between the description view and the code driving it. Values, captions,
 * changed and invalid flags, and button states are pushed in through set-only properties, while
 * edits and button clicks come back as events. No member can be read, so the driving side keeps
 * its own copy of every value.
 */
using System;
using System.Windows.Forms;
using CommonControls;

namespace HartDeviceDescriptionPlugin
{
    public interface IPluginView
    {
        string Tag { set; }

        string Descriptor { set; }

        string Message { set; }

        string Date { set; }

        bool TagChanged { set; }

        bool DescriptorChanged { set; }

        bool MessageChanged { set; }

        bool DateChanged { set; }

        bool TagInvalid { set; }

        bool DescriptorInvalid { set; }

        bool DateInvalid { set; }

        bool MessageInvalid { set; }

        event EventHandler<TextEventArgs> TagChange;

        event EventHandler<TextEventArgs> DescriptorChange;

        event EventHandler<TextEventArgs> MessageChange;

        event EventHandler<TextEventArgs> DateChange;

        event EventHandler OnReadBtnClicked;

        event EventHandler OnWriteBtnClicked;

        string lblTag { set; }

        string lblDescriptor { set; }

        string lblMessage { set; }

        string lblDate { set; }

        bool BtnWriteEnabled { set; }

        bool BtnReadEnabled { set; }       
    }
}
