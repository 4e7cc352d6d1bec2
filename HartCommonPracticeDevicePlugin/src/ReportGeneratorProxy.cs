using System;
using System.Collections.Generic;
using HartUniversalCommandsLib;
using InterfacesLib;
using ConvertersLib;
using HartCommonPracticeDevicePlugin.Resources;
using Resource = HartCommonPracticeDevicePlugin.Resources.Resource;
using CommonsLib;
using System.Windows.Forms;
using CommonControls;
namespace HartCommonPracticeDevicePlugin
{
    /// <summary>
    /// Proxy class for Report generator.
    /// </summary>
    public class ReportGeneratorProxy : IPluginView
    {
        string dampingValue;        // Damping Variable.        
        public IHartUniversalDevice device;   // Device          
        string lblDampingValue;     // Damping label
        string lblLowerRangeValue;  // Lower Range Value Label.
        string lblLowerSensorLimit; // Lower Sensor Limit Label.
        string lblMinimumSpan;      // Minimum Span Label.
        string lblTransferFunction; // Tranfer Function Label.
        string lblUnit;             // Code unit.
        string lblUpperRangeValue;  // Upper range Value Label.
        string lblUpperSensorLimit; // Upper Sensor Limit label.
        string lowerRangeValue;     // Lower Range value variable.
        string lowerRangeValueUnit; // Lower Range value unit  variable.
        string lowerSensorLimit;    // Lower Sensor limit.
        string lowerSensorLimitUnit;// Lower sensor Limit unit.
        string minimumSpan;         // Minimum span.
        string minimumSpanUnit;     // Minimum span unit      
        UnitsCodes pVUnits;         // PV Unit Code.
        UnitStruct[] pVUnitsDataSet;// PV Unit Transfer Function.
        TransferFunctionCodes transferFunction;         // Transfer Function.
        TransferFuncionStruct[] transferFunctionDataSet;        // Transfer Function Buffer.
        string upperRangeValue;     // Upper Range Value.
        string upperRangeValueUnit; // Upper Range Value unit.        
        string upperSensorLimit;    // Upper Sensor limit.
        string upperSensorLimitUnit;// Upper Sensor limit unit. 
        public event EventHandler<TextEventArgs> DampingValueChange;
        public event EventHandler<ObjectEventArgs> TransferFunctionChange;
        public IFormattable DeviceStatus { get; private set; }
        public event EventHandler<ObjectEventArgs> PVUnitsCodeChange;
            public string DampingValue
        {
            set { dampingValue = value; }
        }
        /// <summary>
        /// Setter for Lower Sensor Limit.
        /// </summary>
        public string LowerSensorLimit
        {
            set { lowerSensorLimit = value; }
        }
        /// <summary>
        /// Setter for Upper Sensor Limit.
        /// </summary>
        public string UpperSensorLimit
        {
            set { upperSensorLimit = value; }
        }
        /// <summary>
        /// Setter for Minimum Span.
        /// </summary>
        public string MinimumSpan
        {
            set { minimumSpan = value; }
        }
        /// <summary>
        /// Setter for Upper Range Value.
        /// </summary>
        public string UpperRangeValue
        {
            set { upperRangeValue = value; }
        }
        /// <summary>
        /// Setter for Lower Range value.
        /// </summary>
        public string LowerRangeValue
        {
            set { lowerRangeValue = value; }
        }
        /// <summary>
        /// Setter for Upper Sensor Limit unit.
        /// </summary>
        public string UpperSensorLimitUnit
        {
            set { upperSensorLimitUnit = value; }
        }
        /// <summary>
        /// Setter for Lower Sensor Limit unit.
        /// </summary>
        public string LowerSensorLimitUnit
        {
            set { lowerSensorLimitUnit = value; }
        }
        /// <summary>
        /// Setter for Minimum Span unit.
        /// </summary>
        public string MinimumSpanUnit
        {
            set { minimumSpanUnit = value; }
        }
        /// <summary>
        /// Setter for Upper Range Value unit.
        /// </summary>
        public string UpperRangeValueUnit
        {
            set { upperRangeValueUnit = value; }
        }
        /// <summary>
        /// Setter for Lower Range Value unit.
        /// </summary>
        public string LowerRangeValueUnit
        {
            set { lowerRangeValueUnit = value; }
        }
        /// <summary>
        /// Setter for Transfer Function.
        /// </summary>
        public TransferFunctionCodes TransferFunction
        {
            set { transferFunction = value; }
        }
        /// <summary>
        /// Setter for Transfer Function Data.
        /// </summary>
       TransferFuncionStruct[] IPluginView.TransferFunctionDataSet
        {
            set { transferFunctionDataSet = value; }
        }       
        /// <summary>
        /// Setter for Unit Codes.
        /// </summary>
        public UnitsCodes PVUnits
        {
            set { pVUnits = value; }
        }
        /// <summary>
        /// Setter for PV Unit set buffer.
        /// </summary>
        UnitStruct[] IPluginView.PVUnitsDataSet
        {
            set { pVUnitsDataSet = value; }
        }
         /// <summary>
        /// Setter for Damping Changed Flag.
        /// </summary>
        public bool DampingValueChanged
        {
            set
            {

            }
        }
        /// <summary>
        /// Setter for Damping Invalid.
        /// </summary>
        public bool DampingValueInvalid
        {
            set
            {
               
				
            }
        }
        /// <summary>
        /// Setter for Transfer Function Changed Flag.
        /// </summary>
        public bool TransferFunctionChanged
        {
            set
            {
               
            }
        }
        /// <summary>
        /// Setter for Transfer Invalid.
        /// </summary>
        public bool TransferFunctionInvalid
        {
            set
			
            {                
            }
        }      
        /// <summary>
        /// Setter for Unit Code Changed flag.
        /// </summary>
        public bool PVUnitsCodeChanged
        {
            set
            {
              
            }
        }
        /// <summary>
        /// Setter for Unit code Invalid flag.
        /// </summary>
        public bool PVUnitsCodeInvalid
        {
            set 
            {
                
            }
        }
        /// <summary>
        /// Setter for Upper Range Value Changed flag.
        /// </summary>
        public bool UpperRangeValueChanged
        {
            set
            {

            }
        }
        /// <summary>
        /// Setter for Upper Range invalid flag.
        /// </summary>
        public bool UpperRangeValueInvalid
        {
            set
            {
               
			
			}
        }
        /// <summary>
        /// Setter for Lower Range value Changed flag.
        /// </summary>
        public bool LowerRangeValueChanged
        {
            set
            {
                
            }
        }
        /// <summary>
        /// Setter for Lower Range Invalid flag.
        /// </summary>
        public bool LowerRangeValueInvalid
        {
            set
            {
               		

            }
        }
        
       
        public bool ControlEnabled
        {
            set
            {

            }
        }
        #region IPluginView Members

        public event EventHandler<TextEventArgs> UpperRangeValueChange;
        public event EventHandler<TextEventArgs> LowerRangeValueChange;
        /// <summary>
        /// Setter for Damping label.
        /// </summary>
        public string LblDampingValue
        {
            set { lblDampingValue = value; }
        }
        /// <summary>
        /// Setter for lower sensor label.
        /// </summary>
        public string LblLowerSensorLimit
        {
            set { lblLowerSensorLimit = value; }
        }
        /// <summary>
        /// Setter for Upper sensor limit label.
        /// </summary>
        public string LblUpperSensorLimit
        {
            set { lblUpperSensorLimit = value; }
        }
        /// <summary>
        /// Setter for Upper range value label.
        /// </summary>
        public string LblUpperRangeValue
        {
            set { lblUpperRangeValue = value; }
        }
        /// <summary>
        /// Setter for Lower range value Label.
        /// </summary>
        public string LblLowerRangeValue
        {
            set { lblLowerRangeValue = value; }
        }
        /// <summary>
        /// Setter for transfer Function label.
        /// </summary>
        public string LblTransferFunction
        {
            set { lblTransferFunction = value; }
        }
        /// <summary>
        /// Setter for unit label.
        /// </summary>
        public string LblUnit
        {
            set { lblUnit = value; }
        }
        /// <summary>
        /// Setter for minimum span label.
        /// </summary>
        public string LblMinimumSpan
        {
            set { lblMinimumSpan = value; }
        }

        #endregion

        #region IPluginView Members

        /// <summary>
        /// Occured the read button was clicked.
        /// </summary>
        public event EventHandler OnReadBtnClicked;
        /// <summary>
        /// Occured the write button was clicked.
        /// </summary>
        public event EventHandler OnWriteBtnClicked;
        public bool BtnWriteEnabled
        {
            set { }
        }
        public bool BtnReadEnabled
        {
            set { }
        }
        #endregion

        #region IPluginView Members
        /// <summary>
        /// Passing data to the report generator.
        /// </summary>
        /// <returns></returns>
        public ReportSection ExportSection()
        {
            List<ReportElement> config = new List<ReportElement>();
            try
            {
				config.Add(new ReportElement(lblUnit, "cmbPVUnits",  ConvertersLib.Enum.GetDescription(pVUnits), pVUnits));
           config.Add(new ReportElement(lblTransferFunction, "cmbTransferFunction", ConvertersLib.Enum.GetDescription(transferFunction, FunctionDescription.ResourceManager), transferFunction));
                
                config.Add(new ReportElement(lblUpperRangeValue, "txtUpperRangeValue", upperRangeValue, upperRangeValue));
                config.Add(new ReportElement(lblLowerRangeValue, "txtLowerRangeValue", lowerRangeValue, lowerRangeValue));
                config.Add(new ReportElement(lblDampingValue, "txtDampingValue", dampingValue, dampingValue));
                config.Add(new ReportElement(lblLowerSensorLimit, "txtLowerSensorLimit", lowerSensorLimit, lowerSensorLimit));
                config.Add(new ReportElement(lblUpperSensorLimit, "txtUpperSensorLimit", upperSensorLimit, upperSensorLimit));
                config.Add(new ReportElement(lblMinimumSpan, "txtMinimumSpan", minimumSpan, minimumSpan));
                
            }
            catch (Exception)
            {
                MessageGenerator.DisplayMessage(Resource.ConfigFailed+Resource.PluginLabel,
                Resource.ConfigFailedLabel, MessageBoxButtons.OK, MessageBoxIcon.Warning);           
			}

            return new ReportSection(Resource.PluginLabel, "Common-Practice", config);
        }


        #endregion
        #region IPluginView Members

        public event EventHandler SetFixedCurrentWizardClicked;
        public event EventHandler TrimDacWizardClicked;
        public event EventHandler ResetClicked;
        public event EventHandler ConfigurationChangedFlagResetClicked;
        public event EventHandler SetPVZeroClicked;
        public event EventHandler SetRangeWithAssignedValuesClicked;
        public object BtnSetRangeWithAssignedValuesTag
        {
            get
            {
                return null;
            }
            set
            {
               
            }
        }
        public object BtnSetFixedCurrentWizardTag
        {
            get
            {
                return null;
            }
            set
            {
               
            }
        }
        public object BtnResetTag
        {
            get
            {
                return null;
            }
            set
            {
                
            }
        }
        public object BtnConfigurationChangedFlagResetTag
        {
            get
            {
                return null;
            }
            set
            {
                
            }
        }
        public object BtnTrimDacWizardTag
        {
            get
            {
                return null;
            }
            set
            {
                
            }
        }
        public object BtnSetPVZeroTag
        {
            get
            {
                return null;
            }
            set
            {
                
            }
        }
        #endregion
    }
}
