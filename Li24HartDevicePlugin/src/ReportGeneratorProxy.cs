/*
 * Collects the configuration a Li-24/Hart device view would show and turns it into a report
 * section instead of drawing controls. A caller pushes values, labels and units through the
 * IPluginView setters. Setters with a body store the value in a private field, and setters with an
 * empty body keep nothing. ExportSection then reads those stored fields and builds the element
 * list in a fixed order, branching on the input type. It hands the alarm mask and alarm current
 * entries to two helpers. The setters therefore have to run before ExportSection, because any
 * field not yet set is read with its default value.
 */
using System;
using System.Collections.Generic;
using ConvertersLib;
using System.Drawing;
using CommonControls;
using Li24HartCommandsLib;
using CommandTransactionLib;
using CommonsLib;
using InterfacesLib;
using Li24HartDevicePlugin.Properties;
using Li24HartDevicePlugin.Resources;

namespace Li24HartDevicePlugin
{
	#region ReportGeneratorReportProxy

	/// <summary>
	/// Acts as a view with no controls: only the values the report needs are kept, and the option
	/// lists and the enabled, changed and invalid flags are accepted and dropped.
	/// </summary>
	internal class ReportGeneratorProxy : IPluginView
	{
		public ILi24HartDevice device;
		private SensorTypes sensorType;
		private MeasureTypeCodes measureType;
		private string labelMeasureType;
		/// <summary>
		/// Its Value decides whether the report carries the sensor connection and wire-resistance
		/// lines or the CJC type and external CJC lines.
		/// </summary>
		private InType inputType;
		private InRange inputRange;
		private string labelInputRange;
		private string labelSensorConnection;
		private string biasChan1;
		/// <summary>
		/// Reported through two members: the description comes from Value, and the element's value
		/// from GetRealCJCType().
		/// </summary>
		private InCjc cjcType;
		private InConnection sensorConnection;
		/// <summary>
		/// Values and units are stored as separate strings and joined with one space only when the
		/// report is built.
		/// </summary>
		private string biasChan1Unit;
		private string labelBiasChan1;
		private string labelBiasChan2;
		private string biasChan2;
		private string biasChan2Unit;
		private string wireResCh1;
		private string wireResCh2;
		private string wireResCh1Unit;
		private string wireResCh2Unit;
		private string labelWireResCompCh1;
		private string labelWireResCompCh2;
		private string externCJC;
		private string externCJCUnit;
		private string labelExternCJC;
		
		/// <summary>
		/// GetCurrentAlarmReportElement tests this bit by bit, so several mode bits may be set at
		/// once and the first match in its check order wins.
		/// </summary>
		private MyIMode outputAlarmCurrentMode;
		
        /// <summary>
        /// These eleven alarm switches can be read back through the getters below, and
        /// GetEnabledAlarmsReport folds them into one SSModFlags mask.
        /// </summary>
        private bool ramTestError;
        private bool codeCRCError;
        private bool flashCRCError;
        private bool hartModemError;
        private bool sensorFailure;
        private bool sensorNotConnected;
        private bool pVNotValid;
        private bool pVOutOfLimits;
        private bool sVOutOfLimits;
        private bool aDCInterfaceError;
        private bool oscilatorFault;
        private SSModFlags alarms;
        /// <summary>
        /// Shown, with " mA" appended, only when the alarm mode has AlarmOtherValue set and neither
        /// of the bits checked before it.
        /// </summary>
        private string customAlarmCurrent;
        private bool customAlarmCurrentEnabled;
        /// <summary>
        /// Chooses between the Namur and Normal texts for the IMode report line.
        /// </summary>
        private bool namurMode;
        private string labelRAMTestError;
        private string labelCodeCRCError;
        private string labelFlashCRCError;
        private string labelHartModemError;
        private string labelSensorFailure;
        private string labelSensorNotConnected;
        private string labelPVNotValid;
        private string labelPVOutOfLimits;
        private string labelADCInterfaceError;
        private string labelOscilatorFault;
        private string labelSVOutOfLimits;
		

        private string labelCJCType;

        #region IPluginView Members

        /// <summary>
        /// Builds the report section from the stored fields and adds the elements in the order they
        /// will appear. Elements built with four arguments carry both a localized description and
        /// the raw value, while three-argument ones carry display text only. Any exception thrown
        /// while adding stops the list at that point and shows a warning. The section is still
        /// returned with the elements added before the failure, so a partial report can result.
        /// </summary>
        public ReportSection ExportSection()
        {
        	List<ReportElement> reportElements = new List<ReportElement>();
            
            try
            {
                
                // Descriptions.ResourceManager supplies the localized text for inputRange.Value,
                // and the raw range value is kept as the element's value.
                reportElements.Add(new ReportElement  (labelInputRange, 
                                                       "InputRange", 
                                               		   ConvertersLib.Enum.GetDescription(inputRange.Value,
                                                                                         Descriptions.ResourceManager), 
                                               		   inputRange.Value));
                reportElements.Add(new ReportElement  (Properties.Resources.SensorType, 
                                               		   "SensorType", 
                                               		   ConvertersLib.Enum.GetDescription(sensorType,
                                                                                         Descriptions.ResourceManager), 
                                               		   sensorType));

	            // A differential input reports the sensor connection and both wire-resistance
	            // compensations. Any other input type reports the CJC type and the external CJC
	            // value instead, so the two pairs never appear together.
	            if (inputType.Value == InputNames.Diferencial)
	            {
                    // Unlike the other enum lookups here, this description comes from
                    // Properties.Resources.ResourceManager rather than
                    // Descriptions.ResourceManager.
                    reportElements.Add(new ReportElement  (labelSensorConnection, 
                                                           "SensorConnection",
                                                           ConvertersLib.Enum.GetDescription(sensorConnection.Value,
                                                                                             Properties.Resources.ResourceManager), 
                                                           sensorConnection.Value));
	                // Value and unit are joined by one space, e.g. wireResCh1 "2.5" and unit "ohm"
	                // give "2.5 ohm". C# concatenation turns a null part into an empty string,
	                // which leaves just the space and the other part.
	                reportElements.Add(new ReportElement(labelWireResCompCh1, 
	                                                               "WireResComp0", 
	                                                               (wireResCh1 + " " + wireResCh1Unit)));
	                reportElements.Add(new ReportElement(labelWireResCompCh2, 
	                                               "WireResComp1", 
	                                               (wireResCh2 + " " + wireResCh2Unit)));
	            }
	            else
	            {
                    // The displayed text is looked up from cjcType.Value, while the stored value
                    // is cjcType.GetRealCJCType(), so the two come from different members.
                    reportElements.Add(new ReportElement  (Properties.Resources.CJCType,
                                                           "CJCType",
                                                           ConvertersLib.Enum.GetDescription(cjcType.Value,
                                                                                             Descriptions.ResourceManager), 
                                                           cjcType.GetRealCJCType()));
	                reportElements.Add(new ReportElement(labelExternCJC, "ExternalCJCValue", (externCJC + " " + externCJCUnit)));
	            }
                // Both bias lines are added whatever the input type is.
                reportElements.Add(new ReportElement(labelBiasChan1, "BiasChan0", (biasChan1 + " " + biasChan1Unit)));
                reportElements.Add(new ReportElement(labelBiasChan2, "BiasChan1", (biasChan2 + " " + biasChan2Unit)));
                
                reportElements.Add(new ReportElement  (labelMeasureType, 
                                               		   "MeasureType", 
                                               		   ConvertersLib.Enum.GetDescription(measureType,
                                                                                         Descriptions.ResourceManager), 
                                               		   measureType));
                
                // When namurMode is true the text is Namur, otherwise Normal; the raw bool is
                // stored as the element's value.
                reportElements.Add(new ReportElement(Properties.Resources.IMode, 
                                               		 "IMode", 
                                                    (namurMode?Properties.Resources.Namur:Properties.Resources.Normal), 
                                                    namurMode));
                
                // The alarm mask always comes right before the alarm current element, as the last
                // two entries.
                reportElements.Add(GetEnabledAlarmsReport());
                reportElements.Add(GetCurrentAlarmReportElement());
            }
            catch (Exception) 
            {
                // The warning text joins ConfigFailed and TabLabel directly, with no separator
                // added here.
                MessageGenerator.DisplayMessage(Properties.Resources.ConfigFailed + Properties.Resources.TabLabel, 
                                                Properties.Resources.ConfigFailedLabel,
                                                System.Windows.Forms.MessageBoxButtons.OK,
                                                System.Windows.Forms.MessageBoxIcon.Warning);
            }
            // The section title is the localized TabLabel, and the second argument is the fixed
            // text Li-24/Hart.
            return new ReportSection(Properties.Resources.TabLabel, "Li-24/Hart", reportElements);
        }

		/// <summary>
		/// Starts from an empty SSModFlags mask and ORs in one value for each alarm switch that is
		/// true. GetFlagsNames then turns the combined mask into localized names through
		/// Resource.ResourceManager. For example, with only ramTestError and sensorFailure true,
		/// the mask is RAM_TEST_ERROR | SENSOR_FAILURE. The element stores that mask as its value
		/// next to the names.
		/// </summary>
		private ReportElement GetEnabledAlarmsReport()
		{
			SSModFlags flags = 0x0;
			if (ramTestError)
			{
				flags |= SSModFlags.RAM_TEST_ERROR;
			}
			if (codeCRCError)
			{
				// codeCRCError sets FLASH_CRC_ERROR and flashCRCError sets BADCRC_IN_SEGMENT_INFO,
				// so the enum member names do not match the field names one to one.
				flags |= SSModFlags.FLASH_CRC_ERROR;
			}
			if (flashCRCError)
			{
				flags |= SSModFlags.BADCRC_IN_SEGMENT_INFO;
			}
			if (hartModemError)
			{
				flags |= SSModFlags.HT430_INIT_ERROR;
			}
			if (sensorFailure)
			{
				flags |= SSModFlags.SENSOR_FAILURE;
			}
			if (sensorNotConnected)
			{
				flags |= SSModFlags.SENSOR_NOT_CONNECTED;
			}
			if (pVNotValid)
			{
				flags |= SSModFlags.PRIMARY_VARIABLE_NOT_VALID;
			}
			if (pVOutOfLimits)
			{
				flags |= SSModFlags.PRIMARY_VARIABLE_OUT_OF_LIMITS;
			}
			if (sVOutOfLimits)
			{
				flags |= SSModFlags.SECONDARY_VARIABLE_OUT_OF_LIMITS;
			}
			if (aDCInterfaceError)
			{
				// Instead of a named member, this ORs in the literal 0x00E0 cast to SSModFlags.
				// That literal has three bits set, so this one switch can add more than one bit to
				// the mask.
				flags |= (SSModFlags)0x00E0;
			}
			if (oscilatorFault)
			{
				flags |= SSModFlags.OSCILLATOR_FAULT;
			}
			// The enum type is passed explicitly, together with the combined mask and the resource
			// manager used to localize each name.
			string flagsNames = ConvertersLib.Enum.GetFlagsNames(typeof(SSModFlags), 
				                                                 flags, 
			                                                     Resource.ResourceManager);
			return new ReportElement(Properties.Resources.AlarmMask, 
			                                       "AlarmMask",
			                                       flagsNames,
        		                                    flags);
       }
		
        /// <summary>
        /// Tests outputAlarmCurrentMode in a fixed priority: AlarmHigh first, then
        /// AlarmLastReadValue, then AlarmOtherValue. If none of these bits is set, including when
        /// the mode is zero, it falls back to the low-current text. A mode with both AlarmHigh and
        /// AlarmOtherValue set therefore reports the high current and ignores customAlarmCurrent.
        /// </summary>
        private ReportElement GetCurrentAlarmReportElement()
        {
            if ((outputAlarmCurrentMode & MyIMode.AlarmHigh) == MyIMode.AlarmHigh)
            {
                return new ReportElement(Properties.Resources.AlarmCurrent, 
                                              "AlarmCurrent", 
                                              (Descriptions.AlarmCurrentHi));
            }
            if ((outputAlarmCurrentMode & MyIMode.AlarmLastReadValue) == MyIMode.AlarmLastReadValue)
            {
                return new ReportElement(Properties.Resources.AlarmCurrent, 
                                              "AlarmCurrent", 
                                              (Descriptions.AlarmCurrentLastValue));
            }
            if ((outputAlarmCurrentMode & MyIMode.AlarmOtherValue) == MyIMode.AlarmOtherValue)
            {
                // This is the only branch that uses the CustomAlarmCurrent key, and it appends "
                // mA" to the stored text, so "3.2" becomes "3.2 mA".
                return new ReportElement(Properties.Resources.AlarmCurrent, 
                                              "CustomAlarmCurrent", 
                                              (customAlarmCurrent + " mA"));
            }
            return new ReportElement(Properties.Resources.AlarmCurrent, 
                                              "AlarmCurrent",
                                              Descriptions.AlarmCurrentLow);
        }

        #region IPluginView Members


        /// <summary>
        /// Empty setters such as this one accept the value and keep nothing, so option lists never
        /// reach the report.
        /// </summary>
        public SensorTypeStruct[] SensorTypes
        {
            set { }
        }
        
        /// <summary>
        /// Stored for the SensorType report line, which is always the second element.
        /// </summary>
        public SensorTypes SensorType
        {
            set { sensorType = value; }
        }
        
        public bool SensorTypeChanged
        {
            set { }
        }
        
        public bool SensorTypeInvalid
        {
            set { }
        }

        public event EventHandler<ObjectEventArgs> SensorTypeChange;

        /// <summary>
        /// The body is empty, so no default is applied and the sensor type stays at whatever was
        /// set last.
        /// </summary>
        public void SetDefaultSensorType()
        {
        }

        public MeasureTypeStruct[] MeasureTypes
        {
            set {  }
        }

        /// <summary>
        /// Stored and reported after the two bias lines.
        /// </summary>
        public MeasureTypeCodes MeasureType
        {
            set { measureType = value; }
        }

        
        public bool MeasureTypeChanged
        {
            set { }
        }

        

        public bool MeasureTypeInvalid
        {
            set { }
        }
        
		public string LabelMeasureType
		{
			set { labelMeasureType = value; }
		}

        public event EventHandler<ObjectEventArgs> MeasureTypeChange;

        
        public InType[] InputTypes
        {
            set { }
        }

        /// <summary>
        /// Stored as given; ExportSection reads its Value to pick the differential or
        /// non-differential branch.
        /// </summary>
        public InType InputType
        {
            set { inputType = value; }
        }

        
        public bool InputTypeChanged
        {
            set { }
        }

        
        public bool InputTypeInvalid
        {
            set { }
        }


        public event EventHandler<ObjectEventArgs> InputTypeChange;

        
        public InRange[] InputRanges
        {
            set { }
        }
        
        public InRange InputRange
        {
            set { inputRange = value; }
        }

        
        public bool InputRangeChanged
        {
            set {  }
        }

        
        public bool InputRangeInvalid
        {
            set { }
        }

		public string LabelInputRange
		{
			set { labelInputRange = value; }
		}

        public event EventHandler<ObjectEventArgs> InputRangeChange;

        public Image ConnectionChart
        {
            set {  }
        }

        public InCjc[] CjcTypes
        {
        	set { }
        }

        public InConnection[] SensorConnections
        {
        	set {  }
        }


        
        public bool CjcTypeChanged
        {
            set { }
        }

        public bool CjcTypeInvalid
        {
            set { }
        }
        
        public InCjc CjcType
        {
            set { cjcType = value; }
        }

        public InConnection SensorConnection
        {
        	set { sensorConnection = value; }
        }

        
        public bool SensorConnectionChanged
        {
            set { }
        }
        
        public bool SensorConnectionInvalid
        {
            set { }
        }

		public string LabelSensorConnection
		{
			set { labelSensorConnection = value; }
		}

        public event EventHandler<ObjectEventArgs> SensorConnectionChange;

        public event EventHandler<ObjectEventArgs> CjcTypeChange;

        /// <summary>
        /// The body is empty, so enabling or disabling connection items has no effect on the
        /// report.
        /// </summary>
        public void SensorConnectionEnabledItem(MyCJCTypes item,  bool enabled)
        {
        	
        }
        

        /// <summary>
        /// Holds the value text only; BiasChan1Unit supplies the unit that gets joined to it.
        /// </summary>
        public string BiasChan1
        {
            set { biasChan1 = value; }
        }
        
        public bool BiasChan1Changed
        {
            set { }
        }

        public bool BiasChan1Invalid
        {
            set { }
        }
        
        public string BiasChan1Unit
        {
            set { biasChan1Unit = value; }
        }

		public string LabelBiasChan1
		{
			set { labelBiasChan1 = value; }
		}

        public event EventHandler<TextEventArgs> BiasChan1Change;

        public string BiasChan2
        {
            set { biasChan2 = value; }
        }

        
        
        public bool BiasChan2Changed
        {
            set {  }
        }

        public bool BiasChan2Invalid
        {
            set {  }
        }

        public string BiasChan2Unit
        {
            set { biasChan2Unit = value; }
        }
        
		public string LabelBiasChan2
		{
			set { labelBiasChan2 = value; }
		}

        public event EventHandler<TextEventArgs> BiasChan2Change;

        public string WireResCh1
        {
            set { wireResCh1 = value; }
        }
        
        public bool WireResCh1Changed
        {
            set { }
        }
        
        public bool WireResCh1Invalid
        {
            set { }
        }

        public string WireResCh1Unit
        {
            set { wireResCh1Unit = value; }
        }
        
		public string LabelWireResCompCh1
		{
			set { labelWireResCompCh1 = value; }
		}

        public event EventHandler<TextEventArgs> WireResChan1Change;
        
        
        public string WireResCh2
        {
            set { wireResCh2 = value; }
        }
        
        public bool WireResCh2Changed
        {
            set { }
        }

        public bool WireResCh2Invalid
        {
            set { }
        }
        
        public string WireResCh2Unit
        {
            set { wireResCh2Unit = value; }
        }

        
		public string LabelWireResCompCh2
		{
			set { labelWireResCompCh2 = value; }
		}

        public event EventHandler<TextEventArgs> WireResChan2Change;

        /// <summary>
        /// Reported only when the input type is not differential.
        /// </summary>
        public string ExternCJC
        {
            set { externCJC = value; }
        }

        
        public bool ExternCJCChanged
        {
            set {  }
        }
        
        public bool ExternCJCInvalid
        {
            set { }
        }
        
        public string ExternCJCUnit
        {
            set { externCJCUnit = value;}
        }

		public string LabelExternCJC
		{
			set { labelExternCJC = value; }
		}

        public event EventHandler<TextEventArgs> ExternCJCChange;
        
        
        public OutAlarmCurrentMode[] OutputAlarmCurrentModes
        {
            set { }
        }

        /// <summary>
        /// Stored as given; its bits are tested later in GetCurrentAlarmReportElement.
        /// </summary>
        public MyIMode OutputAlarmCurrentMode
        {
            set { outputAlarmCurrentMode = value; }
        }
        
        public bool OutputAlarmCurrentModeChanged
        {
            set { }
        }

        public bool OutputAlarmCurrentModeInvalid
        {
            set { }
        }


        public event EventHandler<ObjectEventArgs> OutputAlarmCurrentModeChange;

		#region Alarms

        /// <summary>
        /// The alarm switches are the only properties in this class with getters, so their values
        /// can be read back as well as set.
        /// </summary>
        public bool RamTestError
        {
            get { return ramTestError; } 
            set { ramTestError = value; } 
        }

		
		public bool RamTestErrorIsChanged
		{
			set { }
		}

        public event EventHandler<ObjectEventArgs> RamTestErrorChange;

        public bool CodeCRCError
        {
            get { return codeCRCError; }
            set { codeCRCError = value; }
        }

        public bool CodeCRCErrorIsChanged
        {
            set {  }
        }

        public event EventHandler<ObjectEventArgs> CodeCRCErrorChange;

        public bool FlashCRCError
        {
            get { return flashCRCError; }
            set { flashCRCError = value; }
        }

        public bool FlashCRCErrorIsChanged
        {
            set {  }
        }
        
        public event EventHandler<ObjectEventArgs> FlashCRCErrorChange;

        public bool HartModemError
        {
            get { return hartModemError; }
            set { hartModemError = value; }
        }


        public bool HartModemErrorIsChanged
        {
            set { }
        }

        public event EventHandler<ObjectEventArgs> HartModemErrorChange;

        public bool SensorFailure
        {
            get { return sensorFailure; }
            set { sensorFailure = value; }
        }

        public bool SensorFailureIsChanged
        {
            set {  }
        }
        
        public event EventHandler<ObjectEventArgs> SensorFailureChange;

        public bool SensorNotConnected
        {
            get { return sensorNotConnected; }
            set { sensorNotConnected = value; }
        }

        public bool SensorNotConnectedIsChanged
        {
            set {  }
        }
        
        public event EventHandler<ObjectEventArgs> SensorNotConnectedChange;

        public bool PVNotValid
        {
            get { return pVNotValid; }
            set { pVNotValid = value; }
        }

        public bool PVNotValidIsChanged
        {
            set { }
        }

        public event EventHandler<ObjectEventArgs> PVNotValidChange;

        public bool PVOutOfLimits
        {
            get { return pVOutOfLimits; }
            set { pVOutOfLimits = value; }
        }

        public bool PVOutOfLimitsIsChanged
        {
            set {  }
        }

        public event EventHandler<ObjectEventArgs> PVOutOfLimitsChange;

        public bool SVOutOfLimits
        {
            get { return sVOutOfLimits; }
            set { sVOutOfLimits = value; }
        }

        public bool SVOutOfLimitsIsChanged
        {
            set {  }
        }

        public event EventHandler<ObjectEventArgs> SVOutOfLimitsChange;

        public bool ADCInterfaceError
        {
            get { return aDCInterfaceError; }
            set { aDCInterfaceError = value; }
        }
        
        public bool ADCInterfaceErrorIsChanged
        {
            set {  }
        }

        public event EventHandler<ObjectEventArgs> ADCInterfaceErrorChange;

        public bool OscilatorFault
        {
            get { return oscilatorFault; }
            set { oscilatorFault = value; }
        }

        public bool OscilatorFaultIsChanged
        {
            set {  }
        }

        public event EventHandler<ObjectEventArgs> OscilatorFaultChange;

		public SSModFlags Alarms
		{
			set { alarms = value; }
		}

        
        #endregion

        
        /// <summary>
        /// Holds the text only; the mA unit is appended in GetCurrentAlarmReportElement.
        /// </summary>
        public string CustomAlarmCurrent
        {
            set { customAlarmCurrent = value; }
        }

        
        public bool CustomAlarmCurrentChanged
        {
            set { }
        }

        public bool CustomAlarmCurrentInvalid
        {
            set {  }
        }

        public bool CustomAlarmCurrentEnabled
        {
            set { customAlarmCurrentEnabled = value; }
        }


        public event EventHandler<TextEventArgs> CustomAlarmCurrentChange;

        public bool NamurMode
        {
            set { namurMode = value;}
        }
        
        public bool NamurModeChanged
        {
            set { }
        }
        
        public event EventHandler<ObjectEventArgs> NamurModeChange;

        /// <summary>
        /// The enabled states of text boxes are dropped, since this view has no controls.
        /// </summary>
        public bool txtBiasChan1Enabled
        {
            set { }
        }


        public bool txtBiasChan2Enabled
        {
        	set { }
        }

        public bool txtWireResCh1Enabled
        {
        	set { }
        }

        public bool txtWireResCh2Enabled
        {
        	set { }
        }

        public bool txtExternCJCEnabled
        {
        	set { }
        }
        
        
        #region Resource messages for PluginExportData

        public string LabelRAMTestError
        {
            set { labelRAMTestError = value; }
        }
        

        public string LabelCodeCRCError 
        { 
            set { labelCodeCRCError = value; }
        }

        public string LabelFlashCRCError 
        { 
            set { labelFlashCRCError = value; }
        }


        public string LabelHartModemError 
        { 
            set { labelHartModemError = value; }
        }

        public string LabelSensorFailure 
        { 
            set { labelSensorFailure = value; }
        }


        public string LabelSensorNotConnected 
        { 
            set { labelSensorNotConnected = value; }
        }


        public string LabelPVNotValid 
        { 
            set { labelPVNotValid = value; }
        }


        public string LabelPVOutOfLimits 
        { 
            set { labelPVOutOfLimits = value; }
        }


        public string LabelSVOutOfLimits 
        { 
            set { labelSVOutOfLimits = value; }
        }


        public string LabelADCInterfaceError 
        { 
            set { labelADCInterfaceError = value; }
        }
        

        public string LabelOscilatorFault 
        { 
            set { labelOscilatorFault = value; }
        }
        
        public string LabelCJCType
        {
        	set { labelCJCType = value; }
        }

        #endregion

        public event EventHandler OnReadBtnClicked;

        public event EventHandler OnWriteBtnClicked;

        /// <summary>
        /// Button states are ignored; this view has no buttons to enable.
        /// </summary>
        public bool BtnWriteEnabled
        {
            set { }
        }

        public bool BtnReadEnabled
        {
            set {  }
        }

		#endregion

		#endregion
	}

	#endregion

}
