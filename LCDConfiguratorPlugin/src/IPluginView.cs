using System;
using CommonControls;
using System.ComponentModel;

namespace LCDConfiguratorPlugin
{
    internal interface IPluginView
    {
        #region "getter/setter DataSources"
        string[] LCD1DataSet { set; }
        string[] LCD2DataSet { set; }
        string[] MeterDisplayDecimalPointValDataSet { set; }
        string[] LocalOperationDataSet { set; }
        string[] MeterInfConfigDataSet { set; }
        string[] InversionDataSet { set; }
        string[] RotationDataSet { set; }
        string[] TestLCDDataSet { set; }
        string[] LcdBiasRatioDataSet { set; }
        #endregion
        #region "getter/setter for LblTexts"
        string LblLocalOperation { set; }
        string LblMeterInformationConf { set; }
        string LblLCD1DisplayVar { set; }
        string LblDisplayUnit { set; }
        string LblLCD2DisplayVar { set; }
        string LblMeterDisplayDecimalPoint { set; }
        string LblInversionMode { set; }
        string LblRotationMode { set; }
        string LblTestLCDMode { set; }
        string LblLCDBiasRatio { set; }
        string LblUserUnit { set; }
        string LblReaarangeShift { set; }
        string LblRearrangeAmpl { set; }
        string LblContrast { set; }
        #endregion
        #region "getter/setter for the fields"
        string LCD1DisplayVar { set; }
        string LCD2DisplayVar { set; }
        string InversionMode { set; }
        string RotationMode { set; }
        string TestLCDMode { set; }
        string LcdBiasRatioMode { set; }
        string LocalControl { set; }
        string MeterConfiguration { set; }
        string MeterDisplayDecimalPoint { set; }
        string UserUnit { set; }
        string RearrangeShift { set; }
        string RearrangeAmpl { set; }
        /// <summary>
        /// the value of the ctrlLCDConfigurator's txtContrast field
        /// </summary>
        int Contrast { set; }
        /// <summary>
        /// Raised when the ctrlLCDConfigurator's txtContrast's validating event is raised.
        /// </summary>
        event EventHandler<ChangeContrastEventArg> ContrastChange;
        bool DisplayUnits { set; }
        #endregion
        #region "setter for the modified properties visual effects"
        bool InversionModeChanged { set; }
        bool RotationModeChanged { set; }
        bool TestLCDModeChanged { set; }
        bool LCDBiasRatioModeChanged { set; }
        bool LocalControlChanged { set; }
        bool MeterConfigurationChanged { set; }
        bool MeterDisplayDecimalPointChanged { set; }
        bool UserUnitChanged { set; }
        bool RearrangeShiftChanged { set; }
        bool RearrangeAmplChanged { set; }
        bool Lcd1DisplayVariableChanged { set; }
        bool Lcd2DisplayVariableChanged { set; }
        bool DisplayUnitsChanged { set; }
        bool ContrastChanged { set; }
        #endregion
        #region "setter for the left side of the cell in error"
        bool Lcd1DisplayVariableInvalid { set; }
        bool Lcd2DisplayVariableInvalid { set; }
        bool LocalControlInvalid { set; }
        bool MeterConfigurationInvalid { set; }
        bool MeterDisplayDecimalPointInvalid { set; }
        bool UserUnitInvalid { set; }
        bool RearrangeShiftInvalid { set; }
        bool RearrangeAmplInvalid { set; }
        bool DisplayUnitsInvalid { set; }
        bool ContrastInvalid { set; }
        #endregion
        #region "setter for the buttons enabled properties"
        bool BtnWriteEnabled { set; }
        bool BtnReadEnabled { set; }
        #endregion
        bool GroupBoxUserUnitRearrangeEnabled { set; }

        #region "setter for controls enabled state"
        /// <summary>
        /// This port controls the Txt and Lbl of the MeterDisplayMode
        /// </summary>
        bool MeterDisplayModeEnabled { set; }
        /// <summary>
        /// This port controls the Txt and Lbl of the Contrast
        /// </summary>
        bool ContrastEnabled { set; }
        /// <summary>
        /// This port controls the Txt and Lbl of the LCD2
        /// </summary>
        bool LCD2Enabled { set; }
        /// <summary>
        /// This port controls the Txt and Lbl of the DisplayUnit
        /// </summary>
        bool DisplayUnitEnabled { set; }
        

        #endregion
        #region "events"
        /// <summary>
        /// This event is raised when the user select another Meter Display Mode
        /// </summary>
        event EventHandler<ObjectEventArgs> MeterDisplayModeChange;
        /// <summary>
        /// This event is raised when the user select another Rotation Mode
        /// </summary>
        event EventHandler<ObjectEventArgs> RotationModeChange;
        /// <summary>
        /// This event is raised when the user select another Test LCD Mode
        /// </summary>
        event EventHandler<ObjectEventArgs> TestLCDModeChange;
        /// <summary>
        /// This event is raised when the user select another LCD Bias Ratio Mode
        /// </summary>
        event EventHandler<ObjectEventArgs> LcdBiasRatioModeChange;
        /// <summary>
        /// This event is raised when the user select another local control
        /// </summary>
        event EventHandler<ObjectEventArgs> LocalControlChange;
        /// <summary>
        /// This event is raised when the user select another meter configuration
        /// </summary>
        event EventHandler<ObjectEventArgs> MeterConfigurationChange;
        /// <summary>
        /// This event is raised when the user select another Meter Display Decimal Point
        /// </summary>
        event EventHandler<ObjectEventArgs> MeterDisplayDecimalPointChange;
        /// <summary>
        /// This event is raised when the user select another LCD 1 Display Variable
        /// </summary>
        event EventHandler<ObjectEventArgs> Lcd1DisplayVariableChange;
        /// <summary>
        /// This event is raised when the user select another LCD 2 Display Variable
        /// </summary>
        event EventHandler<ObjectEventArgs> Lcd2DisplayVariableChange;
        /// <summary>
        /// This event is raised when the user modify the text in User Unit NextValue
        /// </summary>
        event EventHandler<TextEventArgs> UserUnitChange;
        /// <summary>
        /// This event is raised when the user modify the text in Rearrange Shift NextValue
        /// </summary>
        event EventHandler<TextEventArgs> RearrangeShiftChange;
        /// <summary>
        /// This event is raised when the user modify the text in Rearrange Ampl NextValue
        /// </summary>
        event EventHandler<TextEventArgs> RearrangeAmplChange;
        /// <summary>
        /// This event is raised when the user select another Display Unit
        /// </summary>
        event EventHandler<ObjectEventArgs> DisplayUnitsChange;
        /// <summary>
        /// This event is raised when the buttons Read of the view are pressed
        /// </summary>
        event EventHandler OnReadBtnClicked;
        /// <summary>
        /// This event is raised when the buttons Write of the view are pressed
        /// </summary>
        event EventHandler OnWriteBtnClicked;
        /// <summary>
        /// Raised when the shift field is being validated.
        /// </summary>
        event CancelEventHandler RearrangeShiftValidating;

        /// <summary>
        /// Raised when the ampl field is being validated.
        /// </summary>
        event CancelEventHandler RearrangeAmplValidating;

        #endregion
    }
}
