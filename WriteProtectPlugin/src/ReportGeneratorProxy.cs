/*
 * Stands in for the write-protect plugin's view and its HART device so that a report section can
 * be built without the full plugin. Whatever drives the IPluginView side fills the list of display
 * texts through ListItems and the chosen index through SelectedItem. ExportSection then reads the
 * text at that index and converts it back to a Presenter.WriteProtectCodes value. It returns a
 * section with a single element carrying both the text and the numeric code. Both properties must
 * be set before ExportSection is called. The remaining view and device members only satisfy the
 * interfaces and hold no data.
 */
using System;
using System.Collections.Generic;
using WriteProtectCommandsLib;
using System.Windows.Forms;
using HartUniversalCommandsLib;
using ConvertersLib;
using CommandTransactionLib;
using HartFrameLib;
using WriteProtectPlugin.Resources;
using Resource = WriteProtectPlugin.Resources.Resource;
using InterfacesLib;
using CommonsLib;

namespace WriteProtectPlugin
{
    /// <summary>
    /// This proxy allows do not reimplement complete plugin to get report section
    /// </summary>
    internal class ReportGeneratorProxy : IPluginView, IHartUniversalDevice, IDevice
    {
        /// <summary>
        /// Stays null until ListItems is set. ListItems is write-only, so this array is read only
        /// by ExportSection.
        /// </summary>
        private string[] listItems;
        /// <summary>
        /// Index into listItems, 0 by default. Nothing here checks it against the array's length; a
        /// bad index surfaces as an exception inside ExportSection's try block.
        /// </summary>
        private int selectedItem;

        /// <summary>
        /// Export report section for current plugin state
        /// </summary>        
        public InterfacesLib.ReportSection ExportSection()
        {
            // Stays empty when the lookup below fails. The section is still built and returned
            // with no elements.
            var elements = new List<ReportElement>();
            try
            {
                // A null listItems or an index outside the array throws here. The catch below
                // takes the exception, so the caller gets an empty section rather than an
                // exception.
                var valueName = listItems[selectedItem];
                var value = ConvertersLib.Enum.Parse(
                    typeof(Presenter.WriteProtectCodes), 
                    valueName, 
                    Resource.ResourceManager);

                // The element keeps both the shown text and the code as a byte. An exception from
                // the parse or the cast also ends in the catch block.
                elements.Add(new ReportElement(Resource.WriteProtectCode, "WriteProtectCode", valueName, (byte)value));
            }
            catch (Exception)
            {
                // The user sees a warning box and must press OK before the method goes on to
                // return the empty section.
                var messageText = Resource.ConfigFailed + Resource.LabelName;
                var messageCaption = Resource.ConfigFailedLabel;
                MessageGenerator.DisplayMessage(messageText, messageCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Built on both paths, so the section title and key are the same whether or not the
            // code could be read.
            var section = new InterfacesLib.ReportSection(Resource.LabelName, "Write protection", elements);
            return section;
        }

        #region IPluginView Members

        /// <summary>
        /// Declared only to satisfy IPluginView. Events can be raised only from inside their class,
        /// and this class never raises them, so handlers added here never run.
        /// </summary>
        public event EventHandler SetProtectionClicked;
        public event EventHandler ChangePasswordClicked;
        public event EventHandler WriteProtectCodeChanged;

        /// <summary>
        /// Keeps the array reference as passed in. A caller that changes the array afterwards
        /// changes what ExportSection reports.
        /// </summary>
        public string[] ListItems
        {
            set { listItems = value; }
        }

        public int SelectedItem
        {
            get { return selectedItem; }
            set { selectedItem = value; }
        }

        /// <summary>
        /// This tag and the two button tags below always read null, and their setters discard the
        /// value. Anything stored in them by the view's user is lost.
        /// </summary>
        public object WriteProtectedTag
        {
            get { return null; }
            set { }
        }

        public object BtnSetProtectionTag
        {
            get { return null; }
            set { }
        }

        public object BtnChangePasswordTag
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// The setter ignores the value; the proxy keeps no changed-state flag.
        /// </summary>
        public bool IsWriteProtectCodeChanged
        {
            set {}
        }
        #endregion

        #region IHartUniversalDevice Members

        /// <summary>
        /// The IHartUniversalDevice members are auto-properties with private setters that this
        /// class never assigns. Each one therefore reads as its type's default: null for arrays,
        /// PackedAscii and interfaces, zero for numbers and enums, and DateTime.MinValue for Date.
        /// </summary>
        public byte[] Address
        {
            get; private set;
        }

        public byte AlarmSelectCode
        {
            get; private set;
        }

        public _24BitUInt AnalogOutputFixed
        {
            get; private set;
        }

        public _24BitUInt AnalogOutputSaturated
        {
            get; private set;
        }

        public float Current
        {
            get; private set;
        }

        public float DampingValue
        {
            get; private set;
        }

        public System.DateTime Date
        {
            get; private set;
        }

        public PackedAscii Descriptor
        {
            get; private set;
        }

        public byte DeviceFunctionFlags
        {
            get; private set;
        }

        public int DeviceIdNumber
        {
            get; private set;
        }

        public IFormattable DeviceStatus
        {
            get; private set;
        }

        /// <summary>
        /// The only device property with a public setter; this class never reads it.
        /// </summary>
        public HartFrameLib.FieldDeviceStatus FieldDeviceStatus
        {
            get;set;
        }

        public uint FinalAssemblyNumber
        {
            get; private set;
        }

        public float FourthVariable
        {
            get; private set;
        }

        public UnitsCodes FVUnitsCode
        {
            get; private set;
        }

        public byte HardwareRevision
        {
            get; private set;
        }

        public float LowerRangeValue
        {
            get; private set;
        }

        public float LowerSensorLimit
        {
            get; private set;
        }

        public byte ManufacturerDeviceTypeCode
        {
            get; private set;
        }

        public byte ManufacturerIdentificationCode
        {
            get; private set;
        }

        public PackedAscii Message
        {
            get; private set;
        }

        public float MinimumSpan
        {
            get; private set;
        }

        public byte NumberOfPreambles
        {
            get; private set;
        }

        public OperatingModeCodes OperatingMode1
        {
            get; private set;
        }

        public OperatingModeCodes OperatingMode2
        {
            get; private set;
        }

        public float PercentOfRange
        {
            get; private set;
        }

        public byte PollingAddress
        {
            get; private set;
        }

        public float PrimaryVariable
        {
            get; private set;
        }

        public byte PrivateLabelDistributorCode
        {
            get; private set;
        }

        public UnitsCodes PVUnitsCode
        {
            get; private set;
        }

        public float SecondVariable
        {
            get; private set;
        }

        public UnitsCodes SensorLimitUnitsCode
        {
            get; private set;
        }

        public uint SensorSerialNumber
        {
            get; private set;
        }

        public byte SoftwareRevision
        {
            get; private set;
        }

        public UnitsCodes SVUnitsCode
        {
            get; private set;
        }

        public PackedAscii Tag
        {
            get; private set;
        }

        public float ThirdVariable
        {
            get; private set;
        }

        public TransferFunctionCodes TransferFunctionCode
        {
            get; private set;
        }

        public byte TransmitterSpecificCmdRevision
        {
            get; private set;
        }

        public byte[] TransmitterSpecificStatus
        {
            get; private set;
        }

        public UnitsCodes TVUnitsCode
        {
            get; private set;
        }

        public byte UniversalCommandRevision
        {
            get; private set;
        }

        public float UpperRangeValue
        {
            get; private set;
        }

        public float UpperSensorLimit
        {
            get; private set;
        }

        /// <summary>
        /// Never assigned, so it is always 0. ExportSection does not use it and takes the code from
        /// the selected list text instead.
        /// </summary>
        public byte WriteProtectCode
        {
            get; private set;
        }
        #endregion
    }
}
