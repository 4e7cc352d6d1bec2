/*
 * A WinForms user control that serves as a passive form: nearly every member forwards to a child
 * control built in InitializeComponent. List setters bind arrays to combo boxes, value setters
 * pick the matching item, and Changed/Invalid flags go to each child's IsChanged/IsNotValid.
 * Change events pass subscriptions straight to the child's ValueChanged or TextChanged. The
 * control keeps little state of its own: the full CJC list, used to rebuild the CJC combo when
 * items are enabled or disabled, and two button-enabled flags. Read and Write raise the events
 * that OnReadBtnClicked and OnWriteBtnClicked subscribe to, so callers outside the control drive
 * those actions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonControls;
using Li24HartCommandsLib;
using Raport2_GUI;

namespace Li24HartDevicePlugin
{
    public partial class SpecificGui : UserControl, IPluginView, IGui
    {
        /// <summary>
        /// Builds all tabs and child controls. Every member below uses those controls, so this must
        /// run before any property is set.
        /// </summary>
        public SpecificGui()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Backing delegate for OnReadBtnClicked, raised only by Read. It is null until a handler
        /// subscribes.
        /// </summary>
        private event EventHandler read;

        /// <summary>
        /// Backing delegate for OnWriteBtnClicked, raised only by Write. Like read, it is null
        /// until something subscribes.
        /// </summary>
        private event EventHandler write;

        public string TabLabel
        {
            get { return Properties.Resources.TabLabel; }
        }

        public Image Icon
        {
            get { return Properties.Resources.Li24Hart; }
        }

        /// <summary>
        /// The strings name properties of SensorTypeStruct, and the binding looks them up by name
        /// at run time. Renaming EnumDescription or Code on the struct breaks the display text and
        /// the value the combo reports.
        /// </summary>
        public SensorTypeStruct[] SensorTypes
        {
            set
            {
                cmbSensorTypes.DataSource = value;
                cmbSensorTypes.DisplayMember = "EnumDescription";
                cmbSensorTypes.ValueMember = "Code";
            }
        }

        /// <summary>
        /// Matches on Code, not on object identity, so a caller can pass just an enum value. The
        /// loop runs over an ArrayList copy of the items. It does not stop at the first hit, so if
        /// several items share a code, the last one is selected. If nothing matches, the current
        /// selection stays as it was.
        /// </summary>
        public SensorTypes SensorType
        {
            set
            {
                var indexList = new System.Collections.ArrayList(cmbSensorTypes.Items);
                foreach (SensorTypeStruct index in indexList)
                {
                    if (index.Code == value)
                    {
                        cmbSensorTypes.SelectedItem = index;
                    }
                }
            }
        }

        /// <summary>
        /// The designer gives every input control Yellow as IsChangedColor and Red as
        /// IsNotValidColor. These bool setters toggle the state that those colours belong to.
        /// </summary>
        public bool SensorTypeChanged
        {
            set { cmbSensorTypes.IsChanged = value; }
        }

        public bool SensorTypeInvalid
        {
            set { cmbSensorTypes.IsNotValid = value; }
        }

        /// <summary>
        /// Custom accessors store the handler on the combo's own ValueChanged event. SpecificGui
        /// keeps no list of its own, and removing a handler must pass the same delegate that was
        /// added.
        /// </summary>
        public event EventHandler<ObjectEventArgs> SensorTypeChange
        {
            add { cmbSensorTypes.ValueChanged += value; }
            remove { cmbSensorTypes.ValueChanged -= value; }
        }
        
        /// <summary>
        /// Index 0 needs at least one item. Call this only after SensorTypes has bound a non-empty
        /// array, because an empty list makes the index out of range.
        /// </summary>
        public void SetDefaultSensorType()
        {
            cmbSensorTypes.SelectedIndex = 0;
        }

        public MeasureTypeStruct[] MeasureTypes
        {
            set
            {
                cmbMeasureType.DataSource = value;
                cmbMeasureType.DisplayMember = "EnumDescription";
                cmbMeasureType.ValueMember = "Code";
            }
        }

        /// <summary>
        /// Works like SensorType: a linear search over a copy of the items, comparing Code. The
        /// last match wins, and if there is no match the selection is left alone.
        /// </summary>
        public MeasureTypeCodes MeasureType
        {
            set
            {
                var indexList = new System.Collections.ArrayList(cmbMeasureType.Items);
                foreach (MeasureTypeStruct index in indexList)
                {
                    if (index.Code == value)
                    {
                        cmbMeasureType.SelectedItem = index;
                    }
                }
            }
        }

        public bool MeasureTypeChanged
        {
            set { cmbMeasureType.IsChanged = value; }
        }

        public bool MeasureTypeInvalid
        {
            set { cmbMeasureType.IsNotValid = value; }
        }

        /// <summary>
        /// Overrides the designer text of lblMeasureType, which starts out as "Sensor connection
        /// :".
        /// </summary>
        public string LabelMeasureType
        {
            set { lblMeasureType.Text = value; }
        }

        public event EventHandler<ObjectEventArgs> MeasureTypeChange
        {
            add { cmbMeasureType.ValueChanged += value; }
            remove { cmbMeasureType.ValueChanged -= value; }
        }

        public InType[] InputTypes
        {
            set
            {
                cmbInputTypes.DataSource = value;
                cmbInputTypes.DisplayMember = "Description";
                cmbInputTypes.ValueMember = "Value";
            }
        }

        /// <summary>
        /// Compares each item's Value with value.Value, so value must not be null. Unlike the other
        /// selectors, this loop walks cmbInputTypes.Items directly rather than a copy.
        /// </summary>
        public InType InputType
        {
            set
            {
                foreach (InType index in cmbInputTypes.Items)
                {
                    if (index.Value == value.Value)
                    {
                        cmbInputTypes.SelectedItem = index;
                    }
                }

            }
        }

        public bool InputTypeChanged
        {
            set { cmbInputTypes.IsChanged = value; }
        }

        public bool InputTypeInvalid
        {
            set { cmbInputTypes.IsNotValid = value; }
        }

        public event EventHandler<ObjectEventArgs> InputTypeChange
        {
            add { cmbInputTypes.ValueChanged += value; }
            remove { cmbInputTypes.ValueChanged -= value; }
        }

        public InRange[] InputRanges
        {
            set
            {
                cmbInputRange.DataSource = value;
                cmbInputRange.DisplayMember = "Description";
                cmbInputRange.ValueMember = "Value";
            }
        }

        /// <summary>
        /// Matches on the Value member of InRange, so a different InRange instance with the same
        /// Value still selects the bound item. The last match wins, and if there is no match the
        /// selection is kept.
        /// </summary>
        public InRange InputRange
        {
            set
            {
                var indexList = new System.Collections.ArrayList(cmbInputRange.Items);
                foreach (InRange index in indexList)
                {
                    if (index.Value == value.Value)
                    {
                        cmbInputRange.SelectedItem = index;
                    }
                }
            }
        }

        public bool InputRangeChanged
        {
            set { cmbInputRange.IsChanged = value; }
        }

        public bool InputRangeInvalid
        {
            set { cmbInputRange.IsNotValid = value; }
        }

        public string LabelInputRange
        {
            set { lblInputRange.Text = value; }
        }

        public event EventHandler<ObjectEventArgs> InputRangeChange
        {
            add { cmbInputRange.ValueChanged += value; }
            remove { cmbInputRange.ValueChanged -= value; }
        }

        /// <summary>
        /// Shows the image in the Diagram tab. The picture box is docked to fill the whole page.
        /// </summary>
        public Image ConnectionChart
        {
            set { pictureDiagram.Image = value; }
        }

        /// <summary>
        /// cmbCJC and cmbSensorConnection sit at nearly the same spot on the Input tab, and this
        /// setter and SensorConnections each show one and hide the other. Whichever list was bound
        /// last is the one the user sees. The array is also copied into cjcList, so
        /// SensorConnectionEnabledItem can later rebuild the combo from the full set.
        /// </summary>
        public InCjc[] CjcTypes
        {
            set
            {
                cmbCJC.Visible = true;
                cmbSensorConnection.Visible = false;
                cmbCJC.DataSource = value;
                cmbCJC.DisplayMember = "Description";
                cmbCJC.ValueMember = "Value";
                // Clearing first keeps cjcList an exact copy of the latest array and stops
                // duplicates from piling up when the setter runs again.
                cjcList.Clear();
                foreach (var inCjc in value)
                {
                    cjcList.Add(inCjc);
                }
            }
        }
        /// <summary>
        /// The master list of CJC options in their original order. SensorConnectionEnabledItem
        /// filters it, and only the CjcTypes setter refills it.
        /// </summary>
        readonly List<InCjc> cjcList = new List<InCjc>();

        /// <summary>
        /// The counterpart of CjcTypes: it makes the connection combo visible and hides the CJC
        /// combo before binding the list.
        /// </summary>
        public InConnection[] SensorConnections
        {
            set
            {
                cmbSensorConnection.Visible = true;
                cmbCJC.Visible = false;
                cmbSensorConnection.DataSource = value;
                cmbSensorConnection.DisplayMember = "Description";
                cmbSensorConnection.ValueMember = "Value";
            }
        }

        public bool CjcTypeChanged
        {
            set { cmbCJC.IsChanged = value; }
        }

        public bool CjcTypeInvalid
        {
            set { cmbCJC.IsNotValid = value; }
        }

        /// <summary>
        /// Assigns SelectedItem directly instead of searching by Value. The argument must be an
        /// item the combo treats as equal to one of its entries, or the selection is not set.
        /// </summary>
        public InCjc CjcType
        {
            set
            {
                cmbCJC.SelectedItem = value;
            }
        }

        /// <summary>
        /// Like CjcType, this selects by the item itself rather than by matching Value.
        /// </summary>
        public InConnection SensorConnection
        {
            set
            {
                cmbSensorConnection.SelectedItem = value;
            }
        }

        public bool SensorConnectionChanged
        {
            set { cmbSensorConnection.IsChanged = value; }
        }

        public bool SensorConnectionInvalid
        {
            set { cmbSensorConnection.IsNotValid = value; }
        }

        /// <summary>
        /// LabelCJCType writes to this same label. The CJC and connection combos share one caption,
        /// and the last setter called decides its text.
        /// </summary>
        public string LabelSensorConnection
        {
            set { lblSensorConnection.Text = value; }
        }

        public event EventHandler<ObjectEventArgs> SensorConnectionChange
        {
            add { cmbSensorConnection.ValueChanged += value; }
            remove { cmbSensorConnection.ValueChanged -= value; }
        }

        public event EventHandler<ObjectEventArgs> CjcTypeChange
        {
            add { cmbCJC.ValueChanged += value; }
            remove { cmbCJC.ValueChanged -= value; }
        }

        /// <summary>
        /// Rebuilds the CJC combo from cjcList, keeping the original order. For example, if cjcList
        /// is [A, B, C], the combo shows [A, C], and this is called with B's value and enabled =
        /// true, the result is [A, B, C]. Called again with B and false, it gives [A, C]. Every
        /// other entry keeps its current shown or hidden state.
        /// </summary>
        public void SensorConnectionEnabledItem(MyCJCTypes item, bool enabled)
        {
            var items = new List<InCjc>();
            foreach (var cjc in cjcList)
            {
                // For the entry that matches item, the enabled flag alone decides. For every other
                // entry, the test is whether the combo lists it right now, so earlier disable
                // calls stay in force.
                if (cjc.Value == item ? enabled : cmbCJC.Items.Contains(cjc))
                {
                    items.Add(cjc);
                }
            }
            // Reading the selection before the DataSource is replaced is required, because
            // rebinding resets the selection.
            var selected = cmbCJC.SelectedItem;
            cmbCJC.DataSource = items.ToArray();
            cmbCJC.DisplayMember = "Description";
            cmbCJC.ValueMember = "Value";
            // The old selection comes back only if it survived the filter. If the selected entry
            // was just disabled, the combo keeps whatever selection the rebinding left.
            if (selected != null && cmbCJC.Items.Contains(selected)) cmbCJC.SelectedItem = selected;
        }

        /// <summary>
        /// Sets the text box content directly. Whether that raises BiasChan1Change depends on
        /// CommonControls.TextBox's TextChanged.
        /// </summary>
        public string BiasChan1
        {
            set { txtBiasChan1.Text = value; }
        }

        public bool BiasChan1Changed
        {
            set { txtBiasChan1.IsChanged = value; }
        }

        public bool BiasChan1Invalid
        {
            set { txtBiasChan1.IsNotValid = value; }
        }

        public string BiasChan1Unit
        {
            set { lblBiasCh1Unit.Text = value; }
        }

        public string LabelBiasChan1
        {
            set { lblBiasChan1.Text = value; }
        }

        /// <summary>
        /// These TextBox events carry TextEventArgs, while the combo boxes and check boxes use
        /// ObjectEventArgs.
        /// </summary>
        public event EventHandler<TextEventArgs> BiasChan1Change
        {
            add { txtBiasChan1.TextChanged += value; }
            remove { txtBiasChan1.TextChanged -= value; }
        }

        public string BiasChan2
        {
            set { txtBiasChan2.Text = value; }
        }

        public bool BiasChan2Changed
        {
            set { txtBiasChan2.IsChanged = value; }
        }

        public bool BiasChan2Invalid
        {
            set { txtBiasChan2.IsNotValid = value; }
        }

        public string BiasChan2Unit
        {
            set { lblBiasCh2Unit.Text = value; }
        }

        public string LabelBiasChan2
        {
            set { lblBiasChan2.Text = value; }
        }

        public event EventHandler<TextEventArgs> BiasChan2Change
        {
            add { txtBiasChan2.TextChanged += value; }
            remove { txtBiasChan2.TextChanged -= value; }
        }

        public string WireResCh1
        {
            set { txtWireResCh1.Text = value; }
        }

        public bool WireResCh1Changed
        {
            set { txtWireResCh1.IsChanged = value; }
        }

        public bool WireResCh1Invalid
        {
            set { txtWireResCh1.IsNotValid = value; }
        }

        public string WireResCh1Unit
        {
            set { lblWireResCh1Unit.Text = value; }
        }

        /// <summary>
        /// The Label-prefixed setters set captions only. Values go through the matching properties
        /// without the prefix.
        /// </summary>
        public string LabelWireResCompCh1
        {
            set { lblWireResCh1.Text = value; }
        }

        public event EventHandler<TextEventArgs> WireResChan1Change
        {
            add { txtWireResCh1.TextChanged += value; }
            remove { txtWireResCh1.TextChanged -= value; }
        }

        public string WireResCh2
        {
            set { txtWireResCh2.Text = value; }
        }

        public bool WireResCh2Changed
        {
            set { txtWireResCh2.IsChanged = value; }
        }

        public bool WireResCh2Invalid
        {
            set { txtWireResCh2.IsNotValid = value; }
        }

        public string WireResCh2Unit
        {
            set { lblWireResCh2Unit.Text = value; }
        }

        public string LabelWireResCompCh2
        {
            set { lblWireResCh2.Text = value; }
        }

        public event EventHandler<TextEventArgs> WireResChan2Change
        {
            add { txtWireResCh2.TextChanged += value; }
            remove { txtWireResCh2.TextChanged -= value; }
        }

        public string ExternCJC
        {
            set { txtExternCJC.Text = value; }
        }

        public bool ExternCJCChanged
        {
            set { txtExternCJC.IsChanged = value; }
        }

        public bool ExternCJCInvalid
        {
            set { txtExternCJC.IsNotValid = value; }
        }

        public string ExternCJCUnit
        {
            set { lblExternCJCUnit.Text = value; }
        }

        public string LabelExternCJC
        {
            set { lblExternCJC.Text = value; }
        }

        public event EventHandler<TextEventArgs> ExternCJCChange
        {
            add { txtExternCJC.TextChanged += value; }
            remove { txtExternCJC.TextChanged -= value; }
        }

        /// <summary>
        /// Binds the alarm-current options using their Description and Value properties.
        /// </summary>
        public OutAlarmCurrentMode[] OutputAlarmCurrentModes
        {
            set
            {
                cmbCurrentAlarms.DataSource = value;
                cmbCurrentAlarms.DisplayMember = "Description";
                cmbCurrentAlarms.ValueMember = "Value";
            }
        }

        /// <summary>
        /// Selects the entry whose Value equals value, and the last match wins. The search is plain
        /// equality on the MyIMode value instead of going through a wrapper object.
        /// </summary>
        public MyIMode OutputAlarmCurrentMode
        {
            set
            {
                foreach (OutAlarmCurrentMode index in cmbCurrentAlarms.Items)
                {
                    if (index.Value == value)
                    {
                        cmbCurrentAlarms.SelectedItem = index;
                    }
                }

                // The combo's PerformChangeEvent runs after the search whether or not anything was
                // selected.
                cmbCurrentAlarms.PerformChangeEvent();
            }
        }

        public bool OutputAlarmCurrentModeChanged
        {
            set { cmbCurrentAlarms.IsChanged = value; }
        }

        public bool OutputAlarmCurrentModeInvalid
        {
            set { cmbCurrentAlarms.IsNotValid = value; }
        }

        public event EventHandler<ObjectEventArgs> OutputAlarmCurrentModeChange
        {
            add { cmbCurrentAlarms.ValueChanged += value; }
            remove { cmbCurrentAlarms.ValueChanged -= value; }
        }

        /// <summary>
        /// Each alarm flag below wraps one check box on the Output tab with a getter and a setter
        /// for Checked, an IsChanged setter and a ValueChanged event. The Alarms setter writes the
        /// same check boxes in one step.
        /// </summary>
        public bool RamTestError
        {
            get { return checkRamError.Checked; }
            set { checkRamError.Checked = value; }
        }

        public bool RamTestErrorIsChanged
        {
            set { checkRamError.IsChanged = value; }
        }

        public event EventHandler<ObjectEventArgs> RamTestErrorChange
        {
            add { checkRamError.ValueChanged += value; }
            remove { checkRamError.ValueChanged -= value; }
        }

        public bool CodeCRCError
        {
            get { return checkCRCError.Checked; }
            set { checkCRCError.Checked = value; }
        }

        public bool CodeCRCErrorIsChanged
        {
            set { checkCRCError.IsChanged = value; }
        }

        public event EventHandler<ObjectEventArgs> CodeCRCErrorChange
        {
            add { checkCRCError.ValueChanged += value; }
            remove { checkCRCError.ValueChanged -= value; }
        }

        public bool FlashCRCError
        {
            get { return checkCRCFlashError.Checked; }
            set { checkCRCFlashError.Checked = value; }
        }

        public bool FlashCRCErrorIsChanged
        {
            set { checkCRCFlashError.IsChanged = value; }
        }

        public event EventHandler<ObjectEventArgs> FlashCRCErrorChange
        {
            add { checkCRCFlashError.ValueChanged += value; }
            remove { checkCRCFlashError.ValueChanged -= value; }
        }

        public bool HartModemError
        {
            get { return checkModemError.Checked; }
            set { checkModemError.Checked = value; }
        }

        public bool HartModemErrorIsChanged
        {
            set { checkModemError.IsChanged = value; }
        }

        public event EventHandler<ObjectEventArgs> HartModemErrorChange
        {
            add { checkModemError.ValueChanged += value; }
            remove { checkModemError.ValueChanged -= value; }
        }

        public bool SensorFailure
        {
            get { return checkSensorError.Checked; }
            set { checkSensorError.Checked = value; }
        }

        public bool SensorFailureIsChanged
        {
            set { checkSensorError.IsChanged = value; }
        }

        public event EventHandler<ObjectEventArgs> SensorFailureChange
        {
            add { checkSensorError.ValueChanged += value; }
            remove { checkSensorError.ValueChanged -= value; }
        }

        public bool SensorNotConnected
        {
            get { return checkSensorNotConnected.Checked; }
            set { checkSensorNotConnected.Checked = value; }
        }

        public bool SensorNotConnectedIsChanged
        {
            set { checkSensorNotConnected.IsChanged = value; }
        }

        public event EventHandler<ObjectEventArgs> SensorNotConnectedChange
        {
            add { checkSensorNotConnected.ValueChanged += value; }
            remove { checkSensorNotConnected.ValueChanged -= value; }
        }

        public bool PVNotValid
        {
            get { return checkPVError.Checked; }
            set { checkPVError.Checked = value; }
        }

        public bool PVNotValidIsChanged
        {
            set { checkPVError.IsChanged = value; }
        }

        public event EventHandler<ObjectEventArgs> PVNotValidChange
        {
            add { checkPVError.ValueChanged += value; }
            remove { checkPVError.ValueChanged -= value; }
        }

        public bool PVOutOfLimits
        {
            get { return checkPVOutOfRange.Checked; }
            set { checkPVOutOfRange.Checked = value; }
        }

        public bool PVOutOfLimitsIsChanged
        {
            set { checkPVOutOfRange.IsChanged = value; }
        }

        public event EventHandler<ObjectEventArgs> PVOutOfLimitsChange
        {
            add { checkPVOutOfRange.ValueChanged += value; }
            remove { checkPVOutOfRange.ValueChanged -= value; }
        }

        public bool SVOutOfLimits
        {
            get { return checkSVOutOfRange.Checked; }
            set { checkSVOutOfRange.Checked = value; }
        }

        public bool SVOutOfLimitsIsChanged
        {
            set { checkSVOutOfRange.IsChanged = value; }
        }

        public event EventHandler<ObjectEventArgs> SVOutOfLimitsChange
        {
            add { checkSVOutOfRange.ValueChanged += value; }
            remove { checkSVOutOfRange.ValueChanged -= value; }
        }

        public bool ADCInterfaceError
        {
            get { return checkOptoisolationError.Checked; }
            set { checkOptoisolationError.Checked = value; }
        }

        public bool ADCInterfaceErrorIsChanged
        {
            set { checkOptoisolationError.IsChanged = value; }
        }

        public event EventHandler<ObjectEventArgs> ADCInterfaceErrorChange
        {
            add { checkOptoisolationError.ValueChanged += value; }
            remove { checkOptoisolationError.ValueChanged -= value; }
        }

        public bool OscilatorFault
        {
            get { return checkOscilatorError.Checked; }
            set { checkOscilatorError.Checked = value; }
        }

        public bool OscilatorFaultIsChanged
        {
            set { checkOscilatorError.IsChanged = value; }
        }

        public event EventHandler<ObjectEventArgs> OscilatorFaultChange
        {
            add { checkOscilatorError.ValueChanged += value; }
            remove { checkOscilatorError.ValueChanged -= value; }
        }

        /// <summary>
        /// Sets every alarm check box from one flag word by masking. A box is checked only when all
        /// bits of its mask are present in value, and each call overwrites all of the boxes. For
        /// example, a value that contains only SENSOR_FAILURE checks checkSensorError and leaves
        /// the others unchecked, as long as their masks do not include that bit.
        /// </summary>
        public SSModFlags Alarms
        {
            set
            {
                checkRamError.Checked = (value & SSModFlags.RAM_TEST_ERROR) == SSModFlags.RAM_TEST_ERROR;
                checkCRCError.Checked = (value & SSModFlags.FLASH_CRC_ERROR) == SSModFlags.FLASH_CRC_ERROR;
                checkCRCFlashError.Checked = (value & SSModFlags.FLASH_CRC_ERROR) == SSModFlags.FLASH_CRC_ERROR;
                checkModemError.Checked = (value & SSModFlags.HT430_INIT_ERROR) == SSModFlags.HT430_INIT_ERROR;
                checkSensorError.Checked = (value & SSModFlags.SENSOR_FAILURE) == SSModFlags.SENSOR_FAILURE;
                // This test checks for any overlap with the mask instead of a full match. For a
                // single-bit flag, the two forms give the same result.
                checkSensorNotConnected.Checked = (value & SSModFlags.SENSOR_NOT_CONNECTED) != 0;
                checkPVError.Checked = (value & SSModFlags.PRIMARY_VARIABLE_NOT_VALID) == SSModFlags.PRIMARY_VARIABLE_NOT_VALID;
                checkPVOutOfRange.Checked = (value & SSModFlags.PRIMARY_VARIABLE_OUT_OF_LIMITS) == SSModFlags.PRIMARY_VARIABLE_OUT_OF_LIMITS;
                checkSVOutOfRange.Checked = (value & SSModFlags.SECONDARY_VARIABLE_OUT_OF_LIMITS) == SSModFlags.SECONDARY_VARIABLE_OUT_OF_LIMITS;
                // The mask is a raw number cast to SSModFlags instead of a named member. Every bit
                // of it must be set in value for the box to be checked.
                checkOptoisolationError.Checked = (value & (SSModFlags)0x00E0) == (SSModFlags)0x00E0;
                checkOscilatorError.Checked = (value & SSModFlags.OSCILLATOR_FAULT) == SSModFlags.OSCILLATOR_FAULT;
            }
        }

        public string CustomAlarmCurrent
        {
            set { txtCustomAlarm.Text = value; }
        }

        public bool CustomAlarmCurrentChanged
        {
            set { txtCustomAlarm.IsChanged = value; }
        }

        public bool CustomAlarmCurrentInvalid
        {
            set { txtCustomAlarm.IsNotValid = value; }
        }

        /// <summary>
        /// Turns the custom alarm text box on or off independently of its value and its change
        /// flags.
        /// </summary>
        public bool CustomAlarmCurrentEnabled
        {
            set { txtCustomAlarm.Enabled = value; }
        }

        public event EventHandler<TextEventArgs> CustomAlarmCurrentChange
        {
            add { txtCustomAlarm.TextChanged += value; }
            remove { txtCustomAlarm.TextChanged -= value; }
        }

        /// <summary>
        /// Write-only, unlike the alarm check boxes. Read the state through NamurModeChange
        /// instead.
        /// </summary>
        public bool NamurMode
        {
            set { checkNamurMode.Checked = value; }
        }

        public bool NamurModeChanged
        {
            set { checkNamurMode.IsChanged = value; }
        }

        public event EventHandler<ObjectEventArgs> NamurModeChange
        {
            add { checkNamurMode.ValueChanged += value; }
            remove { checkNamurMode.ValueChanged -= value; }
        }

        /// <summary>
        /// These enable setters grey out or enable one field on the Addit. params. tab each. They
        /// do not change the field's value.
        /// </summary>
        public bool txtBiasChan1Enabled
        {
            set { txtBiasChan1.Enabled = value; }
        }

        public bool txtBiasChan2Enabled
        {
            set { txtBiasChan2.Enabled = value; }
        }

        public bool txtWireResCh1Enabled
        {
            set { txtWireResCh1.Enabled = value; }
        }

        public bool txtWireResCh2Enabled
        {
            set { txtWireResCh2.Enabled = value; }
        }

        public bool txtExternCJCEnabled
        {
            set { txtExternCJC.Enabled = value; }
        }

        public string LabelRAMTestError
        {
            set { checkRamError.Text = value; }
        }

        public string LabelCodeCRCError
        {
            set { checkCRCError.Text = value; }
        }

        public string LabelFlashCRCError
        {
            set { checkCRCFlashError.Text = value; }
        }

        public string LabelHartModemError
        {
            set { checkModemError.Text = value; }
        }
        public string LabelSensorFailure
        {
            set { checkSensorError.Text = value; }
        }
        public string LabelSensorNotConnected
        {
            set { checkSensorNotConnected.Text = value; }
        }
        public string LabelPVNotValid
        {
            set { checkPVError.Text = value; }
        }
        public string LabelPVOutOfLimits
        {
            set { checkPVOutOfRange.Text = value; }
        }
        public string LabelSVOutOfLimits
        {
            set { checkSVOutOfRange.Text = value; }
        }
        public string LabelADCInterfaceError
        {
            set { checkOptoisolationError.Text = value; }
        }
        public string LabelOscilatorFault
        {
            set { checkOscilatorError.Text = value; }
        }
        /// <summary>
        /// Writes to lblSensorConnection, the same label that LabelSensorConnection sets.
        /// </summary>
        public string LabelCJCType
        {
            set { lblSensorConnection.Text = value; }
        }

        /// <summary>
        /// Subscribers are stored on the private read event, and Read is what raises it.
        /// </summary>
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

        // soft buttons logic
        bool btnWriteEnabled;
        /// <summary>
        /// These two flags hold the last enable state that was pushed. The getters return them, and
        /// OnBtnReadEnabled/OnBtnWriteEnabled announce every change.
        /// </summary>
        bool btnReadEnabled;

        /// <summary>
        /// The event fires on every assignment, even when the value does not change, and it carries
        /// the new state inside an ObjectEventArgs.
        /// </summary>
        public bool BtnWriteEnabled
        {
            get { return btnWriteEnabled; }
            set
            {
                btnWriteEnabled = value;
                // This check skips the notification when nobody has subscribed to
                // OnBtnWriteEnabled.
                if (OnBtnWriteEnabled != null)
                {
                    OnBtnWriteEnabled(this, new ObjectEventArgs(btnWriteEnabled));
                }
            }
        }
        public bool BtnReadEnabled
        {
            get { return btnReadEnabled; }
            set
            {
                btnReadEnabled = value;
                if (OnBtnReadEnabled != null)
                {
                    OnBtnReadEnabled(this, new ObjectEventArgs(btnReadEnabled));
                }
            }
        }

        private void panel1_GotFocus(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raises the read event with this control as the sender. The delegate is called directly,
        /// so at least one handler must be attached through OnReadBtnClicked first.
        /// </summary>
        public void Read()
        {
            read(this, new EventArgs());
        }

        /// <summary>
        /// Raises the write event the same way Read raises read. It also expects a subscriber
        /// attached through OnWriteBtnClicked.
        /// </summary>
        public void Write()
        {
            write(this, new EventArgs());
        }

        /// <summary>
        /// Field-like events raised by the BtnReadEnabled and BtnWriteEnabled setters. Subscribers
        /// receive the new enabled state as an ObjectEventArgs.
        /// </summary>
        public event EventHandler<ObjectEventArgs> OnBtnReadEnabled;
        public event EventHandler<ObjectEventArgs> OnBtnWriteEnabled;
    }
}
