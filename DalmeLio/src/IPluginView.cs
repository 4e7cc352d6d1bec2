/*
 * Defines what a plugin view offers its presenter. The presenter pushes device values, units,
 * captions, option lists and state flags in through setters, reads back a few selections and trim
 * choices, and learns of user edits and button clicks through events. Most members are set-only,
 * so the view displays values without handing them back; edited values return through the matching
 * change events.
 */
namespace DalmeLio
{
   using System;
   using System.Drawing;
   using System.Windows.Forms;

   using CommonControls;

	public interface IPluginView
	{
        string LongTag { set; }

        string StartPointRad { set; }
        
        string ProductCode { set; }
        
        /// <summary>
        /// Each range bound comes as a value string with its own unit string.
        /// </summary>
        string PressureFrom { set; }
        string PressureFromUnit { set; }
        
        string PressureTo { set; }
        string PressureToUnit { set; }
        
        string TemperatureFrom { set; }
        string TemperatureFromUnit { set; }
        
        string TemperatureTo { set; }
        string TemperatureToUnit { set; }

        // InformationControl
        string CurrentMode { get; set; }
      
        /// <summary>
        /// Unlike the display fields above, both selections can also be read, so the presenter can
        /// query what is currently chosen.
        /// </summary>
        string AlarmCurrent { get; set; }

        // ErrorStateControl
        bool AdcDynError { get; set; }

        /// <summary>
        /// Error flags can be read as well as set, so the presenter can show a device state and
        /// also read what the user toggled; HartErrorEnabled is a separate flag from HartError.
        /// </summary>
        bool AdcError { get; set; }

        bool EepromError { get; set; }

        bool OscillatorError { get; set; }

        bool HartError { get; set; }
        
        bool HartErrorEnabled { get; set; }

        // PluginPresenter Events
        bool StartPointRadChanged { set; }
        /// <summary>
        /// These flags mark a field as changed; there is no HartErrorChanged, and
        /// HartModemErrorChanged is the one that sits beside HartError and HartErrorChange.
        /// </summary>
        bool LongTagChanged { set; }
        bool CurrentModeChanged { set; }
        bool AlarmCurrentChanged { set; }
        bool AdcDynErrorChanged { set; }
        bool AdcErrorChanged { set; }
        bool EepromErrorChanged { set; }
        bool OscillatorErrorChanged { set; }
        bool HartModemErrorChanged { set; }

        /// <summary>
        /// Option lists for the CurrentMode and AlarmCurrent selectors, pushed in as whole arrays.
        /// </summary>
        string[] CurrentModeDataSet { set; }
        string[] AlarmCurrentDataSet { set; }

        /// <summary>
        /// Text fields report through TextEventArgs and other inputs through ObjectEventArgs;
        /// FiltrationChange has the same signature as the event on FiltrationControl.
        /// </summary>
        event EventHandler<TextEventArgs> StartPointRadChange;
        event EventHandler<TextEventArgs> LongTagChange;
        event EventHandler<ObjectEventArgs> FiltrationChange;
        event EventHandler<ObjectEventArgs> CurrentModeChange;
        event EventHandler<ObjectEventArgs> AlarmCurrentChange;
        event EventHandler<ObjectEventArgs> AdcDynErrorChange;
        event EventHandler<ObjectEventArgs> AdcErrorChange;
        event EventHandler<ObjectEventArgs> EepromErrorChange;
        event EventHandler<ObjectEventArgs> OscillatorErrorChange;
        event EventHandler<ObjectEventArgs> HartErrorChange;
        /// <summary>
        /// Plain EventHandler events carry nothing beyond the sender.
        /// </summary>
        event EventHandler OnReadBtnClicked;
        event EventHandler OnWriteBtnClicked;

        // Control Validation
        bool StartPointRadInvalid { set; }
        /// <summary>
        /// Invalid flags are set-only: the presenter decides validity and the view only displays
        /// it.
        /// </summary>
        bool LongTagInvalid { set; }

        // Return To Factory Settings Events
        event EventHandler ReturnToFactorySettingsClicked;
     
        // Labels Text
        string LblLongTag
        {
            set;
        }

        /// <summary>
        /// Caption setters let the presenter supply each label text rather than the view fixing it.
        /// </summary>
        string LblStartPointRad
        {
            set;
        }

        string LblProductCode
        {
            set;
        }

        string LblPressure
        {
            set;
        }

        string LblTemperature
        {
            set;
        }

        string LblFiltration
        {
            set;
        }

        string LblCurrentMode
        {
            set;
        }

        string LblAlarmCurrent
        {
            set;
        }

        string LblHartError
        {
            set;
        }

        string LblAdcError
        {
            set;
        }

        string LblEepromError
        {
            set;
        }

        string LblOscillatorError
        {
            set;
        }

        /// <summary>
        /// Generic captions for the From and To range bounds.
        /// </summary>
        string LblFrom
        {
            set;
        }

        string LblTo
        {
            set;
        }

        // ResetTrimOperationsControl
        bool UndoZeroTrim { get; }

        /// <summary>
        /// Get-only, so the presenter reads which trim resets the user selected.
        /// </summary>
        bool UndoSensorTrim { get; }

        bool UndoAnalogOutputTrim { get; }

        // Filtration
        bool FiltrationInvalid { set; }

        bool FiltrationChanged { set; }

        /// <summary>
        /// A byte, the same type as FiltrationControl.Filtration.
        /// </summary>
        byte Filtration { set; }

        // Filtration Ext
        bool DisplayFiltrationTrackBar { set; }

        // Other
        Image Icon { set; }
    
        /// <summary>
        /// Button enablement is push-only; clicks come back through OnReadBtnClicked and
        /// OnWriteBtnClicked.
        /// </summary>
        bool BtnWriteEnabled
        {
           set;
        }

		bool BtnReadEnabled
		{
		    set;
		}
	}
}
