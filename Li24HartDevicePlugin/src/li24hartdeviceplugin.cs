/*
 * Declares the byte-backed enumerations and the view contract for a device plugin's configuration
 * and diagnostics screen. For each setting, IPluginView takes some or all of the following: a list
 * of choices or a text value, the current value, changed and invalid marker flags, unit or caption
 * strings, and an enable switch. In return it raises a change event that carries ObjectEventArgs
 * for list choices and TextEventArgs for text entries. Almost every property is write-only; only
 * the status flags can also be read back. The read and write buttons report clicks through two
 * plain events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonControls;
using InterfacesLib;
using Li24HartCommandsLib;
using SerializeHelper;

namespace Li24HartDevicePlugin
{
    /// <summary>
    /// Values are implicit, so Resistance is 0 and Voltage is 1 as stored bytes; reordering the
    /// members changes those numbers.
    /// </summary>
    public enum InputType : byte
    {
        Resistance,
        Voltage,
    }

    /// <summary>
    /// The values are distinct single bits (64, 32, 16, 8) plus 0 for the low alarm, yet the enum
    /// carries no Flags attribute. Because ALARM_CURRENT_LOW is 0, it is also the value of any
    /// default-initialised MyIMode.
    /// </summary>
    public enum MyIMode : byte
    {
        ALARM_CURRENT_HI = 64,
        ALARM_CURRENT_CUSTOM = 32,
        ALARM_LIMITS_CUSTOM = 16,
        ALARM_CURRENT_LAST_VALUE = 8,
        ALARM_CURRENT_LOW = 0,
        /// <summary>
        /// These aliases share the numeric values of the constants above, so AlarmHigh ==
        /// ALARM_CURRENT_HI is true and formatting such a value may print either name.
        /// ALARM_LIMITS_CUSTOM and ALARM_CURRENT_LOW have no alias.
        /// </summary>
        AlarmHigh = ALARM_CURRENT_HI,
        AlarmLastReadValue = ALARM_CURRENT_LAST_VALUE,
        AlarmOtherValue = ALARM_CURRENT_CUSTOM,
    }
    
    /// <summary>
    /// Numbered implicitly from 0: the six thermocouple variants take 0 to 5 and the wire-count
    /// variants take 6 to 10. Any code that casts the byte depends on this order.
    /// </summary>
    public enum SensorConnection : byte
    {
        TC_NO_CJC,
        TC_INTERNAL_REMOTE_CJC,
        TC_EXTERNAL_CJC,
        TC_X2_NO_CJC,
        TC_X2_INTERNAL_REMOTE_CJC,
        TC_X2_EXTERNAL_CJC,
        /// <summary>
        /// The leading underscore is needed because a C# identifier cannot begin with a digit.
        /// </summary>
        _2_WIRE,
        _3_WIRE,
        _4_WIRE,
        _2x2_WIRE,
        _2x3_WIRE
    }

    public interface IPluginView
    {
        /// <summary>
        /// Each setting group has the same shape: an options array, the selected value, and
        /// separate Changed and Invalid booleans, so a value can be marked as edited and rejected
        /// at the same time.
        /// </summary>
        SensorTypeStruct[] SensorTypes { set; }
        SensorTypes SensorType { set; }
        bool SensorTypeChanged { set; }
        bool SensorTypeInvalid { set; }
        event EventHandler<ObjectEventArgs> SensorTypeChange;
        /// <summary>
        /// It takes no argument, so the implementing view decides which sensor type counts as the
        /// default.
        /// </summary>
        void SetDefaultSensorType();

        MeasureTypeStruct[] MeasureTypes { set; }
        MeasureTypeCodes MeasureType { set; }
        bool MeasureTypeChanged { set; }
        bool MeasureTypeInvalid { set; }
        string LabelMeasureType { set; }
        event EventHandler<ObjectEventArgs> MeasureTypeChange;

        InType[] InputTypes { set; }
        InType InputType { set; }
        bool InputTypeChanged { set; }
        bool InputTypeInvalid { set; }
        event EventHandler<ObjectEventArgs> InputTypeChange;

        InRange[] InputRanges { set; }
        InRange InputRange { set; }
        bool InputRangeChanged { set; }
        bool InputRangeInvalid { set; }
        string LabelInputRange { set; }
        event EventHandler<ObjectEventArgs> InputRangeChange;
      
        Image ConnectionChart { set; }

        InCjc[] CjcTypes { set; }
        InConnection[] SensorConnections { set; }
        bool CjcTypeChanged { set; }
        bool CjcTypeInvalid { set; }
        InCjc CjcType { set; }
        InConnection SensorConnection { set; }
        bool SensorConnectionChanged { set; }
        bool SensorConnectionInvalid { set; }
        string LabelSensorConnection { set; }
        event EventHandler<ObjectEventArgs> SensorConnectionChange;
        event EventHandler<ObjectEventArgs> CjcTypeChange;
        /// <summary>
        /// Unlike the list setters, this addresses one entry, identified by a MyCJCTypes value, and
        /// passes a flag for it instead of replacing the whole CjcTypes or SensorConnections array.
        /// </summary>
        void SensorConnectionEnabledItem(MyCJCTypes item, bool enabled);

        /// <summary>
        /// Free-text entries are exchanged as strings, so parsing and range checks are not part of
        /// this contract; edits come back through TextEventArgs rather than ObjectEventArgs.
        /// </summary>
        string BiasChan1 { set; }
        bool BiasChan1Changed { set; }
        bool BiasChan1Invalid { set; }
        string BiasChan1Unit { set; }
        string LabelBiasChan1 { set; }
        event EventHandler<TextEventArgs> BiasChan1Change;

        string BiasChan2 { set; }
        bool BiasChan2Changed { set; }
        bool BiasChan2Invalid { set; }
        string BiasChan2Unit { set; }
        string LabelBiasChan2 { set; }
        event EventHandler<TextEventArgs> BiasChan2Change;

        string WireResCh1 { set; }
        bool WireResCh1Changed { set; }
        bool WireResCh1Invalid { set; }
        string WireResCh1Unit { set; }
        string LabelWireResCompCh1 { set; }
        event EventHandler<TextEventArgs> WireResChan1Change;

        string WireResCh2 { set; }
        bool WireResCh2Changed { set; }
        bool WireResCh2Invalid { set; }
        string WireResCh2Unit { set; }
        string LabelWireResCompCh2 { set; }
        event EventHandler<TextEventArgs> WireResChan2Change;

        string ExternCJC { set; }
        bool ExternCJCChanged { set; }
        bool ExternCJCInvalid { set; }
        string ExternCJCUnit { set; }
        string LabelExternCJC { set; }
        event EventHandler<TextEventArgs> ExternCJCChange;

        /// <summary>
        /// Status flags have both a getter and a setter, unlike the configuration members, so a
        /// caller can read back the state the view holds. Each flag also has an IsChanged marker
        /// and its own change event.
        /// </summary>
        bool RamTestError { get; set; }
        bool RamTestErrorIsChanged { set; }
        event EventHandler<ObjectEventArgs> RamTestErrorChange;

        bool CodeCRCError { get; set; }
        bool CodeCRCErrorIsChanged { set; }
        event EventHandler<ObjectEventArgs> CodeCRCErrorChange;

        bool FlashCRCError { get; set; }
        bool FlashCRCErrorIsChanged { set; }
        event EventHandler<ObjectEventArgs> FlashCRCErrorChange;

        bool HartModemError { get; set; }
        bool HartModemErrorIsChanged { set; }
        event EventHandler<ObjectEventArgs> HartModemErrorChange;
        
        bool SensorFailure { get; set; }
        bool SensorFailureIsChanged { set; }
        event EventHandler<ObjectEventArgs> SensorFailureChange;

        bool SensorNotConnected { get; set; }
        bool SensorNotConnectedIsChanged { set; }
        event EventHandler<ObjectEventArgs> SensorNotConnectedChange;

        bool PVNotValid { get; set; }
        bool PVNotValidIsChanged { set; }
        event EventHandler<ObjectEventArgs> PVNotValidChange;
        
        bool PVOutOfLimits { get; set; }
        bool PVOutOfLimitsIsChanged { set; }
        event EventHandler<ObjectEventArgs> PVOutOfLimitsChange;
        
        bool SVOutOfLimits { get; set; }
        bool SVOutOfLimitsIsChanged { set; }
        event EventHandler<ObjectEventArgs> SVOutOfLimitsChange;
        
        bool ADCInterfaceError { get; set; }
        bool ADCInterfaceErrorIsChanged { set; }
        event EventHandler<ObjectEventArgs> ADCInterfaceErrorChange;
        
        bool OscilatorFault { get; set; }
        bool OscilatorFaultIsChanged { set; }
        event EventHandler<ObjectEventArgs> OscilatorFaultChange;

        // alarms
        SSModFlags Alarms { set; }
        string CustomAlarmCurrent { set; }
        bool CustomAlarmCurrentChanged { set; }
        bool CustomAlarmCurrentInvalid { set; }
        /// <summary>
        /// Enabled is a separate setter, so the custom current entry can be switched off
        /// independently of its text, Changed and Invalid values.
        /// </summary>
        bool CustomAlarmCurrentEnabled { set; }
        event EventHandler<TextEventArgs> CustomAlarmCurrentChange;

        bool NamurMode { set; }
        bool NamurModeChanged { set; }
        event EventHandler<ObjectEventArgs> NamurModeChange;

        OutAlarmCurrentMode[] OutputAlarmCurrentModes { set; }
        /// <summary>
        /// The selection is typed as MyIMode, while the choices arrive as OutAlarmCurrentMode
        /// items, so the two types are set independently.
        /// </summary>
        MyIMode OutputAlarmCurrentMode { set; }
        bool OutputAlarmCurrentModeChanged { set; }
        bool OutputAlarmCurrentModeInvalid { set; }
        event EventHandler<ObjectEventArgs> OutputAlarmCurrentModeChange;
        
        // runtime setup
        bool txtBiasChan1Enabled { set; }
        bool txtBiasChan2Enabled { set; }
        bool txtWireResCh1Enabled { set; }
        bool txtWireResCh2Enabled { set; }
        bool txtExternCJCEnabled { set; }

        // Text labels
        string LabelRAMTestError { set; }
        string LabelCodeCRCError { set; }
        string LabelFlashCRCError { set; }
        string LabelHartModemError { set; }
        string LabelSensorFailure { set; }
        string LabelSensorNotConnected { set; }
        string LabelPVNotValid { set; }
        string LabelPVOutOfLimits { set; }
        string LabelSVOutOfLimits { set; }
        string LabelADCInterfaceError { set; }
        string LabelOscilatorFault { set; }
        string LabelCJCType { set; }
        
        /// <summary>
        /// Plain EventHandler events with no payload; BtnWriteEnabled and BtnReadEnabled below are
        /// the only members that control these buttons.
        /// </summary>
        event EventHandler OnReadBtnClicked;
        event EventHandler OnWriteBtnClicked;
        bool BtnWriteEnabled { set; }
        bool BtnReadEnabled { set; }
    }
}
