/*
 * Collects status text and labels pushed in through write-only properties and turns them into a
 * report section for export. The host sets the twelve status values and their labels, and can set
 * the device-specific status, which is turned into flag-name text when it is set. ExportSection
 * then reads all of these fields together, so every property should be set before it is called.
 * Properties without a matching report row accept a value and do nothing with it.
 */
using System;
using System.Collections.Generic;
using CommonsLib;
using InterfacesLib;
using Li24HartCommandsLib;
using Li24HartResources = Li24HartStatusPlugin.Resources.Resources;

namespace Li24HartStatusPlugin
{
    public class ReportGeneratorProxy : IPluginView
    {
        /// <summary>
        /// Setters only: each status string is stored as given and read back only by ExportSection,
        /// so an unset status stays null.
        /// </summary>
        public string PVStatus
        {
            set { pVStatus = value;  }
        }

        public string SV1Status
        {
            set { sV1Status = value; }
        }

        public string SV2Status
        {
            set { sV2Status = value; }
        }

        public string IStatus
        {
            set { iStatus = value; }
        }

        public string CompBlockCh1Status
        {
            set { compBlockCh1Status = value; }
        }

        public string CompBlockCh2Status
        {
            set { compBlockCh2Status = value; }
        }

        public string InputBlockCh1Status
        {
            set { inputBlockCh1Status = value; }
        }

        public string InputBlockCh2Status
        {
            set { inputBlockCh2Status = value; }
        }

        public string InputBlockCJCStatus
        {
            set { inputBlockCJCStatus = value; }
        }

        public string CJCBlockCh1Status
        {
            set { cJCBlockCh1Status = value; }
        }

        public string CJCBlockCh2Status
        {
            set { cJCBlockCh2Status = value; }
        }

        #region IPluginView Members

        /// <summary>
        /// Holds the flag-name text built by the DeviceSpecificStatus setter rather than a number,
        /// and stays null until that setter runs.
        /// </summary>
        string sSMod;
        string pVStatus;
        string sV1Status;
        string sV2Status;
        string iStatus;
        string compBlockCh1Status;
        string compBlockCh2Status;
        string inputBlockCh1Status;
        string inputBlockCh2Status;
        string inputBlockCJCStatus;
        string cJCBlockCh1Status;
        string cJCBlockCh2Status;
        string labelSSMod;
        string labelPVStatus;
        string labelSV1Status;
        string labelSV2Status;
        string labelIStatus;
        string labelCompBlockCh1Status;
        string labelCompBlockCh2Status;
        string labelInputBlockCh1Status;
        string labelInputBlockCh2Status;
        string labelInputBlockCJCStatus;
        string labelCJCBlockCh1Status;
        string labelCJCBlockCh2Status;
        string[] analogOutputFixedFlagsNames;
        string[] analogOutputSaturatedFlagsNames;
        string[] sSModFlagsNames;
        uint analogChannelFixed;
        uint analogChannelSaturated;
        uint deviceSpecificStatus;

        /// <summary>
        /// Pairs each label with its value in a fixed order, SSMode first, so the report rows
        /// always appear in this order. SSMode is the only row built with the four-argument
        /// constructor, which receives sSMod twice.
        /// </summary>
        public ReportSection ExportSection()
        {
            List<ReportElement> reportElem = new List<ReportElement>();

            try
            {
                reportElem.Add(new ReportElement(this.labelSSMod, "SSMode", sSMod, sSMod));
                reportElem.Add(new ReportElement(this.labelPVStatus, "PVStatus", pVStatus));
                reportElem.Add(new ReportElement(this.labelSV1Status, "SV1Status", sV1Status));
                reportElem.Add(new ReportElement(this.labelSV2Status, "SV2Status", sV2Status));
                reportElem.Add(new ReportElement(this.labelIStatus, "IStatus", iStatus));
                reportElem.Add(new ReportElement(this.labelCompBlockCh1Status, "CompBlockCh1Status", compBlockCh1Status));
                reportElem.Add(new ReportElement(this.labelCompBlockCh2Status, "CompBlockCh2Status", compBlockCh2Status));
                reportElem.Add(new ReportElement(this.labelInputBlockCh1Status, "InputBlockCh1Status", inputBlockCh1Status));
                reportElem.Add(new ReportElement(this.labelInputBlockCh2Status, "InputBlockCh2Status", inputBlockCh2Status));
                reportElem.Add(new ReportElement(this.labelInputBlockCJCStatus, "InputBlockCJCStatus", inputBlockCJCStatus));
                reportElem.Add(new ReportElement(this.labelCJCBlockCh1Status, "CJCBlockCh1Status", cJCBlockCh1Status));
                reportElem.Add(new ReportElement(this.labelCJCBlockCh2Status, "CJCBlockCh2Status", cJCBlockCh2Status));
            }
            catch (Exception)
            {
                // If creating any element throws, a warning is shown and the method carries on. It
                // then returns a section holding only the rows added before the failure, so the
                // exception never reaches the caller.
                MessageGenerator.DisplayMessage(Li24HartStatusPlugin.Resources.Resources.ConfigFailed + Li24HartStatusPlugin.Resources.Resources.TabLabel,
                    Li24HartStatusPlugin.Resources.Resources.ConfigFailed,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }


            // The section title comes from the localized TabLabel, while the second argument is
            // fixed text that does not change with language.
            return new ReportSection(Li24HartStatusPlugin.Resources.Resources.TabLabel, "Li24Hart Status", reportElem);
        }

        /// <summary>
        /// Label setters work like the status setters: each label is stored unchanged and used as
        /// the caption of its paired row in ExportSection.
        /// </summary>
        public string LabelSSMod
        {
            set { labelSSMod = value; }
        }

        public string LabelPVStatus
        {
            set { labelPVStatus = value; }
        }

        public string LabelSV1Status
        {
            set { labelSV1Status = value; }
        }

        public string LabelSV2Status
        {
            set { labelSV2Status = value; }
        }

        public string LabelIStatus
        {
            set { labelIStatus = value; }
        }

        public string LabelCompBlockCh1Status
        {
            set { labelCompBlockCh1Status = value; }
        }

        public string LabelCompBlockCh2Status
        {
            set { labelCompBlockCh2Status = value; }
        }

        
        public string LabelInputBlockCh1Status
        {
            set { labelInputBlockCh1Status = value; }
        }
        
        public string LabelInputBlockCh2Status
        {
            set { labelInputBlockCh2Status = value; }
        }

        public string LabelInputBlockCJCStatus
        {
            set { labelInputBlockCJCStatus = value; }
        }

        public string LabelCJCBlockCh1Status
        {
            set { labelCJCBlockCh1Status = value; }
        }

        public string LabelCJCBlockCh2Status
        {
            set { labelCJCBlockCh2Status = value; }
        }

        /// <summary>
        /// These three flag-name arrays and the two channel values are stored as given.
        /// ExportSection does not read them.
        /// </summary>
        public string[] AnalogOutputFixedFlagsNames
        {
            set { analogOutputFixedFlagsNames = value; }
        }

        public string[] AnalogOutputSaturatedFlagsNames
        {
            set { analogOutputSaturatedFlagsNames = value; }
        }

        public string[] SSModFlagsNames
        {
            set { sSModFlagsNames = value; }
        }

        public uint AnalogChannelFixed
        {
            set { analogChannelFixed = value; }
        }

        public uint AnalogChannelSaturated
        {
            set { analogChannelSaturated = value; }
        }

        public uint DeviceSpecificStatus
        {
            // Casting to ushort keeps only the low 16 bits, so 0x00010005 becomes 5. The result is
            // read as SSModFlags and turned into names through the commands library's resource
            // manager, so the text follows that library's resources.
            set { sSMod = ConvertersLib.Enum.GetFlagsNames(typeof(SSModFlags), (SSModFlags)(ushort)value, Li24HartCommandsLib.Resource.ResourceManager); }
        }

        #endregion

        /// <summary>
        /// The value is discarded. The setter exists only so the class satisfies IPluginView, and
        /// the same holds for the other empty setters below.
        /// </summary>
        public string ListDeviceSpecificStatusTag
        {
            set { }
        }

        #region IPluginView Members


        public string ListAnalogChannelFixedTag
        {
            set { }
        }

        #endregion

        #region IPluginView Members


        public string ListAnalogChannelSaturatedTag
        {
            set { }
        }

        #endregion

        #region IPluginView Members

        /// <summary>
        /// Nothing in this class raises this event. It is declared because the interface requires
        /// it.
        /// </summary>
        public event EventHandler OnReadBtnClicked;

        /// <summary>
        /// Empty setter: the report has no button, so the enabled state is ignored.
        /// </summary>
        public bool BtnReadEnabled
        {
            set { }
        }

        #endregion
    }
}
