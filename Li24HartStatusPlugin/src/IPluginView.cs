/*
 * Describes the screen that the presenter fills with one device's status. Nearly every member is
 * write-only, so the presenter pushes captions, flag-name lists, decoded status strings and raw
 * flag words into it and never reads them back. The single event reports a request to read the
 * status again, and BtnReadEnabled lets the presenter allow that request.
 */
using System;
using CommonsLib;

namespace Li24HartStatusPlugin
{
    public interface IPluginView
    {
        /// <summary>
        /// Display names for the bits shown through AnalogChannelFixed; the presenter assigns one
        /// 24-entry array here and to AnalogOutputSaturatedFlagsNames.
        /// </summary>
        string[] AnalogOutputFixedFlagsNames
        {
            set;
        }

        string[] AnalogOutputSaturatedFlagsNames
        {
            set;
        }

        string[] SSModFlagsNames
        {
            set;
        }

        string PVStatus
        {
            set;
        }

        string SV1Status
        {
            set;
        }

        string SV2Status
        {
            set;
        }

        string IStatus
        {
            set;
        }

        string CompBlockCh1Status
        {
            set;
        }

        string CompBlockCh2Status
        {
            set;
        }

        string InputBlockCh1Status
        {
            set;
        }

        string InputBlockCh2Status
        {
            set;
        }

        string InputBlockCJCStatus
        {
            set;
        }

        string CJCBlockCh1Status
        {
            set;
        }

        string CJCBlockCh2Status
        {
            set;
        }

        /// <summary>
        /// Raw flag words that the presenter casts from device values to uint; the view pairs their
        /// bits with the matching names arrays.
        /// </summary>
        uint AnalogChannelFixed
        {
            set;
        }

        uint AnalogChannelSaturated
        {
            set;
        }

        uint DeviceSpecificStatus
        {
            set;
        }
        string LabelSV1Status { set; }
        string LabelSV2Status { set; }
        string LabelIStatus { set; }
        string LabelCompBlockCh1Status { set; }
        string LabelCompBlockCh2Status { set; }
        string LabelInputBlockCh1Status { set; }
        string LabelInputBlockCh2Status { set; }
        string LabelInputBlockCJCStatus { set; }
        string LabelCJCBlockCh1Status { set; }
        string LabelCJCBlockCh2Status { set; }
        string LabelSSMod { set; }
        string LabelPVStatus { set; }
        string ListDeviceSpecificStatusTag { set; }
        string ListAnalogChannelFixedTag { set; }
        string ListAnalogChannelSaturatedTag { set; }
        event EventHandler OnReadBtnClicked;
        bool BtnReadEnabled
        {
            set;
        }
    }
}
