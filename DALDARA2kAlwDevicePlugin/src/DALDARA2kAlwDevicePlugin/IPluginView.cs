/*
 * Defines the view that a presenter drives for this device plugin. Write-only properties push tag,
 * range, revision and status texts, Changed flags and captions into the view. Events report text
 * edits, selections, error-flag toggles and button clicks back to the presenter. Current mode,
 * alarm current and the error flags can also be read back, so the presenter can collect the user's
 * choices from the view.
 */
using CommonControls;
using System;

namespace DALDARA2kAlwDevicePlugin
{
    public interface IPluginView
    {
        #region Properties

        string LongTag { set; }

        string StartPointRad { set; }

        string ProductCode { set; }

        string PressureFrom { set; }

        string PressureFromUnit { set; }

        string PressureTo { set; }

        string PressureToUnit { set; }

        string TemperatureFrom { set; }

        string TemperatureFromUnit { set; }

        string TemperatureTo { set; }

        string TemperatureToUnit { set; }

        string CPUHardwareRevision { set; }

        string CPUSoftwareRevision { set; }

        string MasterSoftwareRevision { set; }

        string SlaveSoftwareRevision { set; }

        string AdcHardwareRevision { set; }

        string HartSoftwareRevision { set; }

        /// <summary>
        /// Unlike the display-only strings above, this has a getter, so the current selection can
        /// be read from the view.
        /// </summary>
        string CurrentMode { set; get; }

        string AlarmCurrent { set; get; }

        string OutputMode { set; }

        /// <summary>
        /// The error flags are read-write, unlike the Changed flags further down.
        /// </summary>
        bool HartError { get; set; }

        bool AdcError { get; set; }

        bool EepromError { get; set; }

        bool OscillatorError { get; set; }

        bool Ds33Error { get; set; }

        /// <summary>
        /// Changed flags are write-only, so the view receives them but cannot report them back.
        /// </summary>
        bool StartPointRadChanged { set; }

        bool LongTagChanged { set; }

        bool CurrentModeChanged { set; }

        bool AlarmCurrentChanged { set; }

        bool HartErrorChanged { set; }

        bool AdcErrorChanged { set; }

        bool EepromErrorChanged { set; }

        bool OscillatorErrorChanged { set; }

        bool Ds33ErrorChanged { set; }

        bool OutputModeChanged { set; }

        #endregion

        #region Events

        /// <summary>
        /// Only the two free-text fields raise TextEventArgs; the selection and error-flag events
        /// below carry ObjectEventArgs instead.
        /// </summary>
        event EventHandler<TextEventArgs> StartPointRadChange;

        event EventHandler<TextEventArgs> LongTagChange;

        event EventHandler<ObjectEventArgs> CurrentModeChange;

        event EventHandler<ObjectEventArgs> AlarmCurrentChange;

        event EventHandler<ObjectEventArgs> OutputModeChange;

        event EventHandler<ObjectEventArgs> HartErrorChange;

        event EventHandler<ObjectEventArgs> AdcErrorChange;

        event EventHandler<ObjectEventArgs> EepromErrorChange;

        event EventHandler<ObjectEventArgs> OscillatorErrorChange;

        event EventHandler<ObjectEventArgs> Ds33ErrorChange;

        /// <summary>
        /// These plain click events carry no payload, so the handler must read any needed values
        /// through the view's getters.
        /// </summary>
        event EventHandler OnReadBtnClicked;
        event EventHandler OnWriteBtnClicked;
        /// <summary>
        /// Only the two editable text fields have an Invalid flag; the presenter sets it and the
        /// view cannot be asked for it.
        /// </summary>
        bool StartPointRadInvalid { set; }

        bool LongTagInvalid { set; }
        #endregion

        event EventHandler ReturnToFactorySettingsClicked;

        string LblLongTag { set; }

        string LblStartPointRad { set; }

        string LblProductCode { set; }

        string LblPressure { set; }

        string LblPressureFrom { set; }

        string LblPressureTo { set; }

        string LblTemperature { set; }

        string LblTemperatureFrom { set; }

        string LblTemperatureTo { set; }

        string LblCPUHardwareRevision { set; }
        string LblCPUSoftwareRevision { set; }
        string LblMasterSoftwareRevision { set; }
        string LblSlaveSoftwareRevision { set; }
        string LblAdcHardwareRevision { set; }
        string LblHartSoftwareRevision { set; }

        string LblCurrentMode { set; }

        string LblAlarmCurrent { set; }

        string LblHartError { set; }

        string LblAdcError { set; }

        string LblEepromError { set; }

        string LblOscillatorError { set; }

        string LblDs33Error { set; }

        string LblTo { set; }

        string LblFrom { set; }

        string LblOutputMode { set; }

        #region Buttons Enables

        /// <summary>
        /// These undo options are getters only, so they are read from the view rather than pushed
        /// into it.
        /// </summary>
        bool UndoZeroTrim { get; }

        bool UndoSensorTrim { get; }

        bool UndoAnalogOutputTrim { get; }

        /// <summary>
        /// The presenter controls whether the read and write buttons are enabled through these
        /// setters.
        /// </summary>
        bool BtnReadEnabled { set; }

        bool BtnWriteEnabled { set; }

        #endregion

        /// <summary>
        /// Only a setter is declared, so the presenter can show or hide the output mode setting but
        /// cannot query its visibility.
        /// </summary>
        bool OutputModeVisible { set; }
    }
}
