/*
 * Presenter that keeps a pending copy of a device's LCD settings and keeps the view in step with
 * it. Each change event from the view writes the edit into _deviceSerializeProxy, mostly by
 * setting or clearing single bits of the display mode and display variable. It then recomputes the
 * matching changed flag by comparing proxy and device, and rechecks whether writing is allowed.
 * UpdateView loads a device into both proxy and view. The Device setter chooses, by manufacturer
 * device type code, the lists and strategy delegates that encode, decode and compare the LCD1 and
 * LCD2 choices. UpdateView does nothing until Device is set, and the command builders return empty
 * collections until Host supplies a modem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using CommandTransactionLib;
using CommonControls;
using CommonsLib;
using ConvertersLib;
using HartUniversalCommandsLib;
using InterfacesLib;
using LCDCommandsLib;
using Raport2;
using SerializeHelper;

namespace LCDConfiguratorPlugin
{
    internal class Presenter
    {
       
        private IPluginView view;
        /// <summary>
        /// Pending settings that the view edits and GetWriteCommands sends. GetProxyDevice hands
        /// out this same object, and GetReportSection swaps it out briefly and then restores it.
        /// </summary>
        LcdConfigurationDeviceSerializeProxy _deviceSerializeProxy;
        /// <summary>
        /// Device last assigned through Device. Every changed flag is false while it is null, and
        /// UpdateView does nothing until it is set.
        /// </summary>
        private BrasatraDeviceWithLCD device;
        /// <summary>
        /// Supplies the modem and runs the read and write command lists.
        /// </summary>
        private IPluginHost host;

        /// <summary>
        /// Raised after every edit, once validity has been rechecked. It is a public delegate
        /// field, so any holder can also replace or invoke it.
        /// </summary>
        public EventHandler OnDataChanged;

        /// <summary>
        /// LCD1 choices for devices that are neither 0x007E nor 0x007C; they are encoded in bit 0
        /// only.
        /// </summary>
        private string[] lcd1DisplayVarValues = new string[] { Properties.Resources.Current, Properties.Resources.PercentOfRange };
        private string[] lcd2DisplayVarValues = new string[] { Properties.Resources.Pressure, Properties.Resources.UserRerange };
        /// <summary>
        /// Given to LCD2 for 0x007E and 0x007C devices, which leaves that combo empty.
        /// </summary>
        private string[] lcd2DisplayVarValuesEmpty = { };
        /// <summary>
        /// LCD1 choices for 0x007E and 0x007C devices, encoded in the LCD1DisplayBitMask bits.
        /// </summary>
        private string[] lcd1DisplayValuesForMpc2 = new string[] { Properties.Resources.Current, Properties.Resources.PercentOfRange, Properties.Resources.Pressure, Properties.Resources.UserRerange };
        /// <summary>
        /// LCD2 choices used whenever DeviceWithNewLCD is true, whatever the type code.
        /// </summary>
        private string[] lcd2DisplayVarValuesNewLCD = new string[] { Properties.Resources.Pressure, Properties.Resources.UserRerange, Properties.Resources.HeadTemp, Properties.Resources.ElectronicTemp };
        private string[] meterDisplayDecimalPointValues = new string[] { LcdMeterDisplayDecimalPoint.Dec1.GetDescription(), LcdMeterDisplayDecimalPoint.Dec2.GetDescription(), LcdMeterDisplayDecimalPoint.Dec3.GetDescription(),
																	LcdMeterDisplayDecimalPoint.Dec4.GetDescription(), LcdMeterDisplayDecimalPoint.Dec5.GetDescription(), LcdMeterDisplayDecimalPoint.Dec6.GetDescription()};

        /// <summary>
        /// Decimal choices for 0x007C devices start at Dec3, unless DeviceWithNewLCD overrides
        /// them.
        /// </summary>
        private string[] meterDisplayDecimalPointValuesMpc4 = new string[] { LcdMeterDisplayDecimalPoint.Dec3.GetDescription(),  
                                                                                LcdMeterDisplayDecimalPoint.Dec4.GetDescription(), 
                                                                                LcdMeterDisplayDecimalPoint.Dec5.GetDescription(), 
                                                                                LcdMeterDisplayDecimalPoint.Dec6.GetDescription()
                                                                        };

        /// <summary>
        /// Decimal choices used while DeviceWithNewLCD is true start at Dec2.
        /// </summary>
        private string[] meterDisplayDecimalPointValuesNewLCD = new string[] { LcdMeterDisplayDecimalPoint.Dec2.GetDescription(), LcdMeterDisplayDecimalPoint.Dec3.GetDescription(),
																	LcdMeterDisplayDecimalPoint.Dec4.GetDescription(), LcdMeterDisplayDecimalPoint.Dec5.GetDescription(), LcdMeterDisplayDecimalPoint.Dec6.GetDescription()};

        private string[] localOperationValues = new string[] { Properties.Resources.Enabled, Properties.Resources.Disabled };
        private string[] meterInformationConfig = new string[] { Properties.Resources.NotInstalled, Properties.Resources.IntegralLCD };
        private string[] inversionValues = new string[] { Properties.Resources.Normal, Properties.Resources.Reverse };
        /// <summary>
        /// The Normal text in this list maps to a set Rotation bit; see view_RotationModeChange.
        /// </summary>
        private string[] rotationValues = new string[] { Properties.Resources.Normal, Properties.Resources.Rotation };
        private string[] testlcdValues = new string[] { Properties.Resources.NormalMode, Properties.Resources.TestLCD };
        private string[] lcdBiasRatioValues = new string[] { Properties.Resources.LcdBiasRatio1_5, Properties.Resources.LcdBiasRatio1_6 };

        /// <summary>
        /// Read by SetViewComboDataSets, where it takes precedence over the device type code.
        /// </summary>
        private bool deviceWithNewLCD;

        public Presenter(IPluginView v)
        {
            _deviceSerializeProxy = new LcdConfigurationDeviceSerializeProxy();
            view = v;
            InitializeView(view);

            // The field initializers have already created the strategy lambdas, so they can be
            // used as defaults here. They stay in place until Device chooses by type code.
            lcd1DisplayVariableChangedStrategy = lcd1DisplayVariableChangedStrategyMpc5;
            lcd2DisplayVariableChangedStrategy = lcd2DisplayVariableChangedStrategyMpc5;
            lcd1DisplayVariableChangeStrategy = new VariableChangeStrategy(lcd1DisplayVariableChangeStrategyMpc5);
            lcd2DisplayVariableChangeStrategy = new VariableChangeStrategy(lcd2DisplayVariableChangeStrategyMpc5);
            GetLcd1DisplayVariableNameStrategy = new GetLCDDisplayVariableNameStrategy(GetLCD1DisplayVarDisplayNameMpc5);
            GetLcd2DisplayVariableNameStrategy = new GetLCDDisplayVariableNameStrategy(GetLCD2DisplayVarDisplayNameMpc5);
        }

        public BrasatraDeviceWithLCD Device
        {
            set
            {
                // The value must not be null, because the type-code checks read from it.
                device = value;
                   
                var mpc2OrMpc4Device = IsMpc2Device(device) || IsMpc4Device(device);
                // Mode and contrast controls are enabled only for type code 0x007E. Type code
                // 0x007C shares the LCD1 list and strategies but not these controls.
                view.MeterDisplayModeEnabled = IsMpc2Device(device);
                view.ContrastEnabled = IsMpc2Device(device);
                view.LCD1DataSet = mpc2OrMpc4Device ? lcd1DisplayValuesForMpc2 : lcd1DisplayVarValues;
                view.LCD2Enabled = !mpc2OrMpc4Device;
                view.DisplayUnitEnabled = !mpc2OrMpc4Device;
                
                // Must come after device is assigned, because it reads the type code.
                SetViewComboDataSets();

                // Encoding, decoding and change detection for LCD1 and LCD2 are switched together
                // here, so the three steps agree on the same bits.
                lcd1DisplayVariableChangedStrategy = mpc2OrMpc4Device ? lcd1DisplayVariableChangedStrategyMpc2 : lcd1DisplayVariableChangedStrategyMpc5;
                lcd2DisplayVariableChangedStrategy = mpc2OrMpc4Device ? lcd2DisplayVariableChangedStrategyMpc2 : lcd2DisplayVariableChangedStrategyMpc5;
                lcd1DisplayVariableChangeStrategy = mpc2OrMpc4Device ? new VariableChangeStrategy(lcd1DisplayVariableChangeStrategyMpc2) : new VariableChangeStrategy(lcd1DisplayVariableChangeStrategyMpc5);
                lcd2DisplayVariableChangeStrategy = mpc2OrMpc4Device ? new VariableChangeStrategy(lcd2DisplayVariableChangeStrategyMpc2) : new VariableChangeStrategy(lcd2DisplayVariableChangeStrategyMpc5);
                GetLcd1DisplayVariableNameStrategy = mpc2OrMpc4Device ? new GetLCDDisplayVariableNameStrategy(GetLCD1DisplayVarDisplayNameMpc2) : new GetLCDDisplayVariableNameStrategy(GetLCD1DisplayVarDisplayNameMpc5);
                GetLcd2DisplayVariableNameStrategy = mpc2OrMpc4Device ? new GetLCDDisplayVariableNameStrategy(GetLCD2DisplayVarDisplayNameMpc2) : new GetLCDDisplayVariableNameStrategy(GetLCD2DisplayVarDisplayNameMpc5);
            }
        }

       
        public IPluginHost Host
        {
            set { host = value; }
        }

        /// <summary>
        /// The parameter hides the view field. Events are subscribed on, and lists and captions
        /// pushed to, whichever view is passed; GetReportSection passes a report wrapper.
        /// </summary>
        private void InitializeView(IPluginView view)
        {

            view.LocalControlChange += view_LocalControlChange;
            view.MeterConfigurationChange += view_MeterConfigurationChange;
            view.MeterDisplayDecimalPointChange += view_MeterDisplayDecimalPointChange;
            view.MeterDisplayModeChange += view_MeterDisplayModeChange;
            view.RotationModeChange += view_RotationModeChange;
            view.TestLCDModeChange += view_TestLCDModeChange;
            view.LcdBiasRatioModeChange += view_LcdBiasRatioModeChange;

            view.Lcd1DisplayVariableChange += view_Lcd1DisplayVariableChange;
            view.Lcd2DisplayVariableChange += view_Lcd2DisplayVariableChange;
            view.DisplayUnitsChange += view_DisplayUnitsChange;
            view.OnReadBtnClicked += view_OnReadBtnClicked;
            view.OnWriteBtnClicked += view_OnWriteBtnClicked;
            view.UserUnitChange += view_UserUnitChange;
            view.RearrangeShiftChange += view_RearrangeShiftChange;
            view.RearrangeAmplChange += view_RearrangeAmplChange;
            view.RearrangeAmplValidating += view_RearrangeValidating;
            view.RearrangeShiftValidating += view_RearrangeValidating;
            view.ContrastChange += view_ContrastChange;
          
            // Default lists. The Device setter and SetViewComboDataSets later replace the LCD1,
            // LCD2 and decimal point lists.
            view.LCD1DataSet = lcd1DisplayVarValues;
            view.LCD2DataSet = lcd2DisplayVarValues;
            view.MeterDisplayDecimalPointValDataSet = meterDisplayDecimalPointValues;
            view.LocalOperationDataSet = localOperationValues;
            view.MeterInfConfigDataSet = meterInformationConfig;
            view.InversionDataSet = inversionValues;
            view.RotationDataSet = rotationValues;
            view.TestLCDDataSet = testlcdValues;
            view.LcdBiasRatioDataSet = lcdBiasRatioValues;

            view.LblDisplayUnit = Properties.Resources.LabelDisplayUnit;
            view.LblLCD1DisplayVar = Properties.Resources.LabelLCD1DisplayVariable;
            view.LblLCD2DisplayVar = Properties.Resources.LabelLCD2DisplayVariable;
            view.LblLocalOperation = Properties.Resources.LabelLocalOperation;
            view.LblMeterDisplayDecimalPoint = Properties.Resources.LabelMeterDisplayDecimalPoint;
            view.LblInversionMode = Properties.Resources.LabelInversionMode;
            view.LblRotationMode = Properties.Resources.LabelRotationMode;
            view.LblTestLCDMode = Properties.Resources.LabelTestLCDMode;
            view.LblLCDBiasRatio = Properties.Resources.LabelLCDBiasRatio;
            view.LblMeterInformationConf = Properties.Resources.LabelMeterInformationConfiguration;
            view.LblReaarangeShift = Properties.Resources.LabelRearrangeShift;
            view.LblRearrangeAmpl = Properties.Resources.LabelRearraneAmpl;
            view.LblUserUnit = Properties.Resources.LabelUserUnit;
            view.LblContrast = Properties.Resources.LabelContrast;
        }

        /// <summary>
        /// Sends the pending values, with Command42 appended because reset is true. UpdateView is
        /// passed as the callback that refreshes the view from the device.
        /// </summary>
        void view_OnWriteBtnClicked(object sender, EventArgs e)
        {
            host.DoCommands(GetWriteCommands(true), UpdateView);
        }

        /// <summary>
        /// Queues the two read commands, with UpdateView as the callback that refreshes the view
        /// from the device.
        /// </summary>
        void view_OnReadBtnClicked(object sender, EventArgs e)
        {
            host.DoCommands(GetReadCommands(), UpdateView);
        }

        /// <summary>
        /// Normalizes a rerange box to two decimals during validation: 3.14159 becomes 3.14 and 2.5
        /// becomes 2.50. The sender must be a TextBox. Text that does not parse is left as entered,
        /// and Cancel is always false, so validation never holds the focus. The change handler
        /// flags unparsable text as invalid.
        /// </summary>
        private void view_RearrangeValidating(object sender, CancelEventArgs e)
        {
            var textBox = sender as TextBox;
            if (Float.TryParse(textBox.Text, out var f))
            {
                double value = Raport2.Math.RoundAwayFromZero(f, 2);
                textBox.Text = value.ToString("0.00");
            }
            e.Cancel = false;
        }

        #region validation region

        /// <summary>
        /// Writing is allowed only when every invalid flag is false and the contrast is in range.
        /// contrastValid has the opposite sense from the others. The rerange flags are set from
        /// parse results in their change handlers.
        /// </summary>
        internal bool DataValid => !userUnitInvalid && !lcd1DisplayVariableInvalid && !lcd2DisplayVariableInvalid && contrastValid
                    && !lcd2DisplayUnitsInvalid && !localControlInvalid
                    && !meterConfigurationInvalid && !meterDisplayDecimalPointInvalid && !meterDisplayModeInvalid
                    && !meterDisplayVariableInvalid && !rearrangeAmplInvalid && !rearrangeShiftInvalid;

        /// <summary>
        /// The single | evaluates every flag. Each flag is false while device is null, so nothing
        /// counts as changed before a device is assigned.
        /// </summary>
        internal bool DataChanged => lcd1DisplayVariableChanged | lcd2DisplayUnitsChanged | lcd2DisplayVariableChanged
                    | localControlChanged | userUnitChanged | contrastChanged
                    | meterConifgurationChanged | meterDisplayDecimalPointChanged
                    | meterDisplayModeChanged | rotationModeChanged | testLcdModeChanged | lcdBiasRatioChanged
                    | rearrangeShiftChanged | rearrangeAmplChanged;
        
        #endregion
        #region lcd1DisplayVariable

        private bool lcd1DisplayVariableInvalid;
        private VariableChangedStrategy lcd1DisplayVariableChangedStrategy;

        /// <summary>
        /// Compares only the LCD1 part of the display variable, using the strategy chosen for the
        /// device type.
        /// </summary>
        private bool lcd1DisplayVariableChanged => device != null && lcd1DisplayVariableChangedStrategy(_deviceSerializeProxy, device);

        private VariableChangeStrategy lcd1DisplayVariableChangeStrategy;

        private void view_Lcd1DisplayVariableChange(object sender, ObjectEventArgs e)
        {
            // The strategy edits the proxy field in place through ref. e.Value must not be null
            // here.
            lcd1DisplayVariableChangeStrategy(ref _deviceSerializeProxy.lCDMeterDisplayVariable, e.Value.ToString());

            view.Lcd1DisplayVariableChanged = lcd1DisplayVariableChanged;
            view.Lcd1DisplayVariableInvalid = lcd1DisplayVariableInvalid;
            UpdateViewAfterChange();
        }

        /// <summary>
        /// Only bit 0 is involved: the PercentOfRange text sets it and any other text clears it.
        /// For a variable of 0x10, PercentOfRange gives 0x11 and Current gives 0x10.
        /// </summary>
        private void lcd1DisplayVariableChangeStrategyMpc5(ref LcdMeterDisplayVariable variable, string value)
        {
            if (value == Properties.Resources.PercentOfRange)
            {
                variable = (LcdMeterDisplayVariable)((byte)variable | (byte)1);
            }
            else
            {
                variable = (LcdMeterDisplayVariable)((byte)variable & (byte)0xFE);
            }
        }

        /// <summary>
        /// Clears all LCD1DisplayBitMask bits first, so at most one choice remains set. Current
        /// leaves them all clear, which GetLCD1DisplayVarDisplayNameMpc2 decodes as Current. The
        /// rerange panel is disabled, then enabled again only for UserRerange.
        /// </summary>
        private void lcd1DisplayVariableChangeStrategyMpc2(ref LcdMeterDisplayVariable variable, string value)
        {
            variable &= ~LcdMeterDisplayVariable.LCD1DisplayBitMask;
            view.GroupBoxUserUnitRearrangeEnabled = false;

            if (value == Properties.Resources.PercentOfRange)
            {
                variable |= LcdMeterDisplayVariable.PercentOfRange;
            }
            else if (value == Properties.Resources.Pressure)
            {
                variable |= LcdMeterDisplayVariable.Pressure;
            }
            else if (value == Properties.Resources.UserRerange)
            {
                variable |= LcdMeterDisplayVariable.UserRerange;
                view.GroupBoxUserUnitRearrangeEnabled = true;
            }
        }

        #endregion
        #region lcd2DisplayVariable
        private bool lcd2DisplayVariableInvalid;
        private VariableChangedStrategy lcd2DisplayVariableChangedStrategy;

        private bool lcd2DisplayVariableChanged => device != null && lcd2DisplayVariableChangedStrategy(_deviceSerializeProxy, device);

        private VariableChangeStrategy lcd2DisplayVariableChangeStrategy;

        private void view_Lcd2DisplayVariableChange(object sender, ObjectEventArgs e)
        {
            // The LCD2 list can be empty for some devices. A null value skips the edit but still
            // refreshes the flags.
            if (e.Value != null)
            {
                lcd2DisplayVariableChangeStrategy(ref _deviceSerializeProxy.lCDMeterDisplayVariable, e.Value.ToString());
            }
            view.Lcd2DisplayVariableChanged = lcd2DisplayVariableChanged;
            view.Lcd2DisplayVariableInvalid = lcd2DisplayVariableInvalid;
            UpdateViewAfterChange();
        }

        /// <summary>
        /// Two bits encode four choices: HeadTemp alone, both bits for ElectronicTemp,
        /// ElectronicTemp alone for user rerange, and neither bit for pressure or any other text.
        /// GetLCD2DisplayVarDisplayNameMpc5 decodes the same pairs.
        /// </summary>
        private void lcd2DisplayVariableChangeStrategyMpc5(ref LcdMeterDisplayVariable variable, string value)
        {
            if (value == Properties.Resources.HeadTemp)
            {
                variable &= ~LcdMeterDisplayVariable.ElectronicTemp;
                variable |= LcdMeterDisplayVariable.HeadTemp;
                view.GroupBoxUserUnitRearrangeEnabled = false;
            }
            else if (value == Properties.Resources.ElectronicTemp)
            {
                variable |= LcdMeterDisplayVariable.ElectronicTemp;
                variable |= LcdMeterDisplayVariable.HeadTemp;
                view.GroupBoxUserUnitRearrangeEnabled = false;
            }
            else if (value == Properties.Resources.UserRerange)
            {
                variable |= LcdMeterDisplayVariable.ElectronicTemp;
                variable &= ~LcdMeterDisplayVariable.HeadTemp;
                view.GroupBoxUserUnitRearrangeEnabled = true;
            }
            else
            {
                variable &= ~LcdMeterDisplayVariable.ElectronicTemp;
                variable &= ~LcdMeterDisplayVariable.HeadTemp;
                view.GroupBoxUserUnitRearrangeEnabled = false;
            }
        }

        /// <summary>
        /// Has no effect. LCD2 is disabled for 0x007E and 0x007C devices, and the matching changed
        /// strategy reports no change for them.
        /// </summary>
        private void lcd2DisplayVariableChangeStrategyMpc2(ref LcdMeterDisplayVariable variable, string value)
        {
        }

        #endregion
        #region lcd2DisplayUnits
        private bool lcd2DisplayUnitsInvalid;

        /// <summary>
        /// Compares only the DisplayUnits bit of the display variable.
        /// </summary>
        private bool lcd2DisplayUnitsChanged => device != null && 
            ((_deviceSerializeProxy.lCDMeterDisplayVariable & LcdMeterDisplayVariable.DisplayUnits) != (device.LCDMeterDisplayVariable & LcdMeterDisplayVariable.DisplayUnits));

        private void view_DisplayUnitsChange(object sender, ObjectEventArgs e)
        {
            // True is the text a checked bool gives through ToString. Anything else clears the
            // bit.
            if (e.Value.ToString() == "True")
            {
                _deviceSerializeProxy.lCDMeterDisplayVariable |= LcdMeterDisplayVariable.DisplayUnits;
            }
            else
            {
                _deviceSerializeProxy.lCDMeterDisplayVariable &= ~LcdMeterDisplayVariable.DisplayUnits;
            }

            view.DisplayUnitsChanged = lcd2DisplayUnitsChanged;
            view.DisplayUnitsInvalid = lcd2DisplayUnitsInvalid;
            UpdateViewAfterChange();

        }
        #endregion
        #region meterDisplayMode
        private bool meterDisplayModeInvalid;
        /// <summary>
        /// Compares only the Inversion bit. Rotation, test and bias ratio bits have their own
        /// flags.
        /// </summary>
        private bool meterDisplayModeChanged => device != null && 
            ((_deviceSerializeProxy.lCDMeterDisplayMode & LcdMeterDisplayMode.Inversion) != (device.LCDMeterDisplayMode & LcdMeterDisplayMode.Inversion));

        private void view_MeterDisplayModeChange(object sender, ObjectEventArgs e)
        {
            if (e.Value.ToString() == Properties.Resources.Reverse)
            {
                _deviceSerializeProxy.lCDMeterDisplayMode |= LcdMeterDisplayMode.Inversion;
            }
            else
            {
                _deviceSerializeProxy.lCDMeterDisplayMode &= ~LcdMeterDisplayMode.Inversion;
            }

            // This handler refreshes only the changed flag; it does not touch
            // meterDisplayModeInvalid.
            view.InversionModeChanged = meterDisplayModeChanged;
            UpdateViewAfterChange();

        }

        internal LcdMeterDisplayMode MeterDisplayMode => _deviceSerializeProxy.lCDMeterDisplayMode;
        #endregion
        #region rotationMode
        private bool rotationModeChanged => device != null && 
            ((_deviceSerializeProxy.lCDMeterDisplayMode & LcdMeterDisplayMode.Rotation) != (device.LCDMeterDisplayMode & LcdMeterDisplayMode.Rotation));

        private void view_RotationModeChange(object sender, ObjectEventArgs e)
        {
            // The bit sense is reversed: the Normal choice sets Rotation and the other choice
            // clears it, which matches GetRotationModeName.
            if (e.Value.ToString() == Properties.Resources.Normal)
            {
                _deviceSerializeProxy.lCDMeterDisplayMode |= LcdMeterDisplayMode.Rotation;
            }
            else
            {
                _deviceSerializeProxy.lCDMeterDisplayMode &= ~LcdMeterDisplayMode.Rotation;
            }

            view.RotationModeChanged = rotationModeChanged;

            UpdateViewAfterChange();

        }


        #endregion
        #region testLCDMode
        private bool testLcdModeChanged => device != null &&
            ((_deviceSerializeProxy.lCDMeterDisplayMode & LcdMeterDisplayMode.TestLCD) != (device.LCDMeterDisplayMode & LcdMeterDisplayMode.TestLCD));

        private void view_TestLCDModeChange(object sender, ObjectEventArgs e)
        {
            if (e.Value.ToString() == Properties.Resources.TestLCD)
            {
                _deviceSerializeProxy.lCDMeterDisplayMode |= LcdMeterDisplayMode.TestLCD;
            }
            else
            {
                _deviceSerializeProxy.lCDMeterDisplayMode &= ~LcdMeterDisplayMode.TestLCD;
            }

            view.TestLCDModeChanged = testLcdModeChanged;

            UpdateViewAfterChange();

        }

        #endregion
        #region lcdBiasRatioMode
        /// <summary>
        /// Compares only the LcdBiasRatio bit of the display mode.
        /// </summary>
        private bool lcdBiasRatioChanged => device != null &&
            ((_deviceSerializeProxy.lCDMeterDisplayMode & LcdMeterDisplayMode.LcdBiasRatio) != (device.LCDMeterDisplayMode & LcdMeterDisplayMode.LcdBiasRatio));

        private void view_LcdBiasRatioModeChange(object sender, ObjectEventArgs e)
        {
            // The LcdBiasRatio1_6 text sets the bit. Any other text clears it, and a clear bit is
            // decoded as LcdBiasRatio1_5.
            if (e.Value.ToString() == Properties.Resources.LcdBiasRatio1_6)
            {
                _deviceSerializeProxy.lCDMeterDisplayMode |= LcdMeterDisplayMode.LcdBiasRatio;
            }
            else
            {
                _deviceSerializeProxy.lCDMeterDisplayMode &= ~LcdMeterDisplayMode.LcdBiasRatio;
            }

            view.LCDBiasRatioModeChanged = lcdBiasRatioChanged;

            UpdateViewAfterChange();
        }

        #endregion
        #region meterDisplayVariable
        private bool meterDisplayVariableInvalid;
        private bool meterDisplayVariableChanged => device != null && _deviceSerializeProxy.lCDMeterDisplayVariable != device.LCDMeterDisplayVariable;

        internal LcdMeterDisplayVariable MeterDisplayVariable => _deviceSerializeProxy.lCDMeterDisplayVariable;

        #endregion
        #region meterDisplayDecimalPoint
        private bool meterDisplayDecimalPointInvalid;

        private bool meterDisplayDecimalPointChanged => device != null && _deviceSerializeProxy.lCDMeterDisplayDecimalPoint != device.LCDMeterDisplayDecimalPoint;

        private void view_MeterDisplayDecimalPointChange(object sender, ObjectEventArgs e)
        {
            // Converts the chosen text back to the enum through ConvertersLib.Enum.Parse, using
            // the resource manager.
            _deviceSerializeProxy.lCDMeterDisplayDecimalPoint = (LcdMeterDisplayDecimalPoint)ConvertersLib.Enum.Parse(typeof(LcdMeterDisplayDecimalPoint), e.Value.ToString(), Properties.Resources.ResourceManager);
            view.MeterDisplayDecimalPointChanged = meterDisplayDecimalPointChanged;
            view.MeterDisplayDecimalPointInvalid = meterDisplayDecimalPointInvalid;
            UpdateViewAfterChange();

        }

        internal LcdMeterDisplayDecimalPoint MeterDisplayDecimalPoint => _deviceSerializeProxy.lCDMeterDisplayDecimalPoint;

        #endregion
        #region meterConfiguration
        private bool meterConfigurationInvalid;
        private bool meterConifgurationChanged => device != null && _deviceSerializeProxy.lCDMeterConfiguration != device.LCDMeterConfiguration;

        private void view_MeterConfigurationChange(object sender, ObjectEventArgs e)
        {
            // Any text other than the IntegralLCD one maps to Disabled.
            _deviceSerializeProxy.lCDMeterConfiguration = ParseStringToLcdMeterConfiguration(e.Value.ToString());
            view.MeterConfigurationChanged = meterConifgurationChanged;
            view.MeterConfigurationInvalid = meterConfigurationInvalid;
            UpdateViewAfterChange();

        }

        internal LcdMeterConfiguration MeterConfiguration => _deviceSerializeProxy.lCDMeterConfiguration;

        private string ParseLcdMeterConfigurationToString(LcdMeterConfiguration value)
        {
            if (value == LcdMeterConfiguration.Enabled)
            {
                return Properties.Resources.IntegralLCD;
            }
            else
            {
                return Properties.Resources.NotInstalled;
            }
        }

        private LcdMeterConfiguration ParseStringToLcdMeterConfiguration(string value)
        {
            if (value == Properties.Resources.IntegralLCD)
            {
                return LcdMeterConfiguration.Enabled;
            }
            else
            {
                return LcdMeterConfiguration.Disabled;
            }
        }
        #endregion
        #region localControl

        private bool localControlInvalid;
        private bool localControlChanged => device != null && _deviceSerializeProxy.lCDControlMode != device.LCDControlMode;
      
        private void view_LocalControlChange(object sender, ObjectEventArgs e)
        {
            _deviceSerializeProxy.lCDControlMode = (LcdLocalControl)ConvertersLib.Enum.Parse(typeof(LcdLocalControl), e.Value.ToString(), Properties.Resources.ResourceManager);
            view.LocalControlChanged = localControlChanged;
            view.LocalControlInvalid = localControlInvalid;
            UpdateViewAfterChange();
        }

        internal LcdLocalControl LocalControl => _deviceSerializeProxy.lCDControlMode;
       
        #endregion
        #region userUnit

        private bool userUnitInvalid;

        /// <summary>
        /// The user unit is compared as plain ordinal text, so a difference in case or spacing
        /// counts as a change.
        /// </summary>
        private bool userUnitChanged => device != null && _deviceSerializeProxy.userUnit != device.UserUnit;

        private void view_UserUnitChange(object sender, TextEventArgs e)
        {
            _deviceSerializeProxy.userUnit = e.Value;
            view.UserUnitChanged = userUnitChanged;
            view.UserUnitInvalid = userUnitInvalid;
            UpdateViewAfterChange();
        }

        internal string UserUnit => _deviceSerializeProxy.userUnit;

        #endregion
        #region rearrangeShift

        private bool rearrangeShiftInvalid;
        /// <summary>
        /// Both values are rounded to two decimals before comparing, matching what the view shows.
        /// A pending 1.004 against a device value of 1.001 counts as unchanged.
        /// </summary>
        private bool rearrangeShiftChanged => device != null && System.Math.Round(_deviceSerializeProxy.rearrangeShift, 2) != System.Math.Round(device.RearrangeShift, 2);

        private void view_RearrangeShiftChange(object sender, TextEventArgs e)
        {
            // The parse writes straight into the proxy field. A failed parse marks the field
            // invalid, and DataValid then keeps writing disabled.
            rearrangeShiftInvalid = !Float.TryParse(e.Value, out _deviceSerializeProxy.rearrangeShift);
            view.RearrangeShiftChanged = rearrangeShiftChanged;
            view.RearrangeShiftInvalid = rearrangeShiftInvalid;
            UpdateViewAfterChange();
        }

        internal float RearrangeShift => _deviceSerializeProxy.rearrangeShift;

        #endregion
        #region rearrangeAmpl

        private bool rearrangeAmplInvalid;
        private bool rearrangeAmplChanged => device != null && System.Math.Round(_deviceSerializeProxy.rearrangeAmpl, 2) != System.Math.Round(device.RearrangeAmpl, 2);

        private void view_RearrangeAmplChange(object sender, TextEventArgs e)
        {
            rearrangeAmplInvalid = !Float.TryParse(e.Value, out _deviceSerializeProxy.rearrangeAmpl);
            view.RearrangeAmplChanged = rearrangeAmplChanged;
            view.RearrangeAmplInvalid = rearrangeAmplInvalid;
            UpdateViewAfterChange();
        }

        internal float RearrangeAmpl => _deviceSerializeProxy.rearrangeAmpl;

        #endregion
        #region contrast

        private bool contrastValid = true;
        /// <summary>
        /// Compares the device's count with the proxy's LCDMeterDispEBiasCnt property.
        /// </summary>
        private bool contrastChanged => device != null && device.LCDMeterDispEBiasCnt != _deviceSerializeProxy.LCDMeterDispEBiasCnt;

        private void view_ContrastChange(object sender, ChangeContrastEventArg e)
        {
            // Accepts 5 to 15 inclusive. A value of 4 is flagged invalid and the proxy keeps its
            // previous count, while 10 is stored as byte 10.
            contrastValid = e.Contrast >= 5 && e.Contrast <= 15;
            if (contrastValid)
            {
                _deviceSerializeProxy.lCDMeterDispEBiasCnt = (byte)e.Contrast;
            }
            view.ContrastChanged = contrastChanged;
            view.ContrastInvalid = !contrastValid;
            UpdateViewAfterChange();
        }

        #endregion

        /// <summary>
        /// Read by GetWriteCommands to build Command132; every value comes from the pending proxy.
        /// </summary>
        public LcdLocalControl LcdLocalControl => _deviceSerializeProxy.lCDControlMode;

        public LcdMeterConfiguration LcdMeterConf => _deviceSerializeProxy.lCDMeterConfiguration;

        public LcdMeterDisplayDecimalPoint LcdMeterDisplDecPoint => _deviceSerializeProxy.lCDMeterDisplayDecimalPoint;

        public LcdMeterDisplayMode LcdMeterDisplMode => _deviceSerializeProxy.lCDMeterDisplayMode;

        public LcdMeterDisplayVariable LcdMeterDisplVar => _deviceSerializeProxy.lCDMeterDisplayVariable;

        
        public byte LCDMeterDispEBiasCnt => _deviceSerializeProxy.LCDMeterDispEBiasCnt;

       
        /// <summary>
        /// Decides by the manufacturer device type code alone; device must not be null.
        /// </summary>
        private static bool IsMpc2Device(BrasatraDeviceWithLCD device)
        {
            return device.ManufacturerDeviceTypeCode == 0x007E;
        }

        private static bool IsMpc4Device(BrasatraDeviceWithLCD device)
        {
            return device.ManufacturerDeviceTypeCode == 0x007C;
        }

        /// <summary>
        /// Callback passed to host.DoCommands. It refreshes the main view from the assigned device.
        /// </summary>
        void UpdateView()
        {
            UpdateView(view);
        }

        /// <summary>
        /// Loads the given device's values into the proxy and the main view; SetProxyDevice uses
        /// this.
        /// </summary>
        public void UpdateView(ILCDDevice device)
        {
            UpdateView(device, view);
        }

        public void UpdateView(IPluginView view)
        {
            UpdateView(device, view);
        }

        /// <summary>
        /// Runs only when a device has been assigned, but reads every value from the device
        /// parameter, which must not be null. Each setting is copied into the proxy and shown in
        /// the view. All changed flags are then recomputed against the assigned device. Loading the
        /// assigned device itself leaves them false, while loading a different one, as
        /// SetProxyDevice can, marks each field that differs.
        /// </summary>
        public void UpdateView(ILCDDevice device, IPluginView view)
        {
            if (this.device != null)
            {
                view.BtnReadEnabled = true;
                view.BtnWriteEnabled = true;

                _deviceSerializeProxy.lCDControlMode = device.LCDControlMode;
                if (device.LCDControlMode == LcdLocalControl.Enabled)
                {
                    view.LocalControl = Properties.Resources.Enabled;
                }
                else
                {
                    view.LocalControl = Properties.Resources.Disabled;
                }

                _deviceSerializeProxy.lCDMeterConfiguration = device.LCDMeterConfiguration;
                if (device.LCDMeterConfiguration == LcdMeterConfiguration.Disabled)
                {
                    view.MeterConfiguration = Properties.Resources.NotInstalled;
                }
                else
                {
                    view.MeterConfiguration = Properties.Resources.IntegralLCD;
                }

                _deviceSerializeProxy.lCDMeterDisplayDecimalPoint = device.LCDMeterDisplayDecimalPoint;
                view.MeterDisplayDecimalPoint = device.LCDMeterDisplayDecimalPoint.GetDescription();

                _deviceSerializeProxy.lCDMeterDisplayMode = device.LCDMeterDisplayMode;
                view.InversionMode = GetInversionModeName(device.LCDMeterDisplayMode);
                view.RotationMode = GetRotationModeName(device.LCDMeterDisplayMode);
                view.TestLCDMode = GetTestLCDModeName(device.LCDMeterDisplayMode);
                view.LcdBiasRatioMode = GetLCDBiasRatioModeName(device.LCDMeterDisplayMode);

                _deviceSerializeProxy.lCDMeterDisplayVariable = device.LCDMeterDisplayVariable;
                view.LCD1DisplayVar = GetLCD1DisplayVarDisplayName(device.LCDMeterDisplayVariable);
                view.LCD2DisplayVar = GetLCD2DisplayVarDisplayName(device.LCDMeterDisplayVariable);
                // The check box is set from the DisplayUnits bit alone.
                view.DisplayUnits = (device.LCDMeterDisplayVariable & LcdMeterDisplayVariable.DisplayUnits) ==
                                    LcdMeterDisplayVariable.DisplayUnits;

                _deviceSerializeProxy.userUnit = device.UserUnit;
                view.UserUnit = device.UserUnit;

                _deviceSerializeProxy.rearrangeShift = device.RearrangeShift;
                // Shown with two decimals, the same precision the rerange changed flags compare
                // at.
                view.RearrangeShift = device.RearrangeShift.ToString("0.00");

                _deviceSerializeProxy.rearrangeAmpl = device.RearrangeAmpl;
                view.RearrangeAmpl = device.RearrangeAmpl.ToString("0.00");

                _deviceSerializeProxy.lCDMeterDispEBiasCnt = device.LCDMeterDispEBiasCnt;

                view.Contrast = device.LCDMeterDispEBiasCnt;

                // The contrast flags use contrastValid as left by the last slider change; loading
                // a device does not revalidate the count.
                view.ContrastChanged = contrastChanged;
                view.ContrastInvalid = !contrastValid;

                view.LocalControlChanged = localControlChanged;
                view.MeterConfigurationChanged = meterConifgurationChanged;
                view.MeterDisplayDecimalPointChanged = meterDisplayDecimalPointChanged;
                view.InversionModeChanged = meterDisplayModeChanged;
                view.RotationModeChanged = rotationModeChanged;
                view.TestLCDModeChanged = testLcdModeChanged;
                view.LCDBiasRatioModeChanged = lcdBiasRatioChanged;
                view.DisplayUnitsChanged = lcd2DisplayUnitsChanged;
                view.Lcd1DisplayVariableChanged = lcd1DisplayVariableChanged;
                view.Lcd2DisplayVariableChanged = lcd2DisplayVariableChanged;
                view.UserUnitChanged = userUnitChanged;
                view.RearrangeShiftChanged = rearrangeShiftChanged;
                view.RearrangeAmplChanged = rearrangeAmplChanged;
            }
        }

        #region UpdateViewStrategies

        /// <summary>
        /// Delegate types that let the Device setter swap LCD1 and LCD2 encoding, decoding and
        /// change detection per device type.
        /// </summary>
        private delegate string GetLCDDisplayVariableNameStrategy(LcdMeterDisplayVariable lcdMeterDisplayVariable);
        private GetLCDDisplayVariableNameStrategy GetLcd1DisplayVariableNameStrategy;
        private GetLCDDisplayVariableNameStrategy GetLcd2DisplayVariableNameStrategy;

        private delegate void VariableChangeStrategy(ref LcdMeterDisplayVariable variable, string value);
        /// <summary>
        /// Compares the proxy with the device, both seen as ILCDDevice.
        /// </summary>
        private delegate bool VariableChangedStrategy(ILCDDevice deviceProxy, ILCDDevice device);
       
        #endregion

        private static string GetInversionModeName(LcdMeterDisplayMode lcdMeterDisplayMode)
        {
            var lcdMeterDisplayModeInversionBitAfterMask = (lcdMeterDisplayMode & LcdMeterDisplayMode.Inversion) == LcdMeterDisplayMode.Inversion;
            if (!lcdMeterDisplayModeInversionBitAfterMask)
            {
                return Properties.Resources.Normal;
            }
            else
            {
                return Properties.Resources.Reverse;
            }
        }

        /// <summary>
        /// Reversed sense: a clear Rotation bit shows the Rotation choice, and a set bit shows
        /// Normal.
        /// </summary>
        private static string GetRotationModeName(LcdMeterDisplayMode lcdMeterDisplayMode)
        {
            var lcdMeterDisplayModeRotationBitAfterMask = (lcdMeterDisplayMode & LcdMeterDisplayMode.Rotation) == LcdMeterDisplayMode.Rotation;
            if (!lcdMeterDisplayModeRotationBitAfterMask)
            {
                return Properties.Resources.Rotation;
            }
            else
            {
                return Properties.Resources.Normal;
            }
        }

        private static string GetTestLCDModeName(LcdMeterDisplayMode lcdMeterDisplayMode)
        {
            var lcdMeterDisplayModeTestLCDBitAfterMask = (lcdMeterDisplayMode & LcdMeterDisplayMode.TestLCD) == LcdMeterDisplayMode.TestLCD;
            if (!lcdMeterDisplayModeTestLCDBitAfterMask)
            {
                return Properties.Resources.NormalMode;
            }
            else
            {
                return Properties.Resources.TestLCD;
            }
        }

        private static string GetLCDBiasRatioModeName(LcdMeterDisplayMode lcdMeterDisplayMode)
        {
            var lcdMeterDisplayModeLcdBiasRatioBitAfterMask = (lcdMeterDisplayMode & LcdMeterDisplayMode.LcdBiasRatio) == LcdMeterDisplayMode.LcdBiasRatio;
            if (!lcdMeterDisplayModeLcdBiasRatioBitAfterMask)
            {
                return Properties.Resources.LcdBiasRatio1_5;
            }
            else
            {
                return Properties.Resources.LcdBiasRatio1_6;
            }
        }

        /// <summary>
        /// Calls the decoder chosen for the device type.
        /// </summary>
        private string GetLCD1DisplayVarDisplayName(LcdMeterDisplayVariable lcdMeterDisplayVariable)
        {
            return GetLcd1DisplayVariableNameStrategy(lcdMeterDisplayVariable);
        }

        /// <summary>
        /// Bit 0 alone decides the LCD1 choice for these devices, so other bits never make LCD1
        /// count as changed.
        /// </summary>
        private VariableChangedStrategy lcd1DisplayVariableChangedStrategyMpc5 = (p, d) => {
            return (((byte)p.LCDMeterDisplayVariable & (byte)1) != ((byte)d.LCDMeterDisplayVariable & (byte)1));
        };

        /// <summary>
        /// Compares only the bits under LCD1DisplayBitMask.
        /// </summary>
        private VariableChangedStrategy lcd1DisplayVariableChangedStrategyMpc2 = (p, d) => {
            return (((byte)p.LCDMeterDisplayVariable & (byte)LcdMeterDisplayVariable.LCD1DisplayBitMask) !=
                    ((byte)d.LCDMeterDisplayVariable & (byte)LcdMeterDisplayVariable.LCD1DisplayBitMask));
        };

        private static string GetLCD1DisplayVarDisplayNameMpc5(LcdMeterDisplayVariable lcdMeterDisplayVariable)
        {
            var lcdMeterDisplayModeLcd1DisplayVariablePercOfRangeBitAfterMask = ((byte)lcdMeterDisplayVariable & (byte)1) == 1;
            if (!lcdMeterDisplayModeLcd1DisplayVariablePercOfRangeBitAfterMask)
            {
                return Properties.Resources.Current;
            }
            else
            {
                return Properties.Resources.PercentOfRange;
            }
        }

        /// <summary>
        /// Keeps only the LCD1DisplayBitMask bits. A result that matches none of the three named
        /// values, including zero, shows Current.
        /// </summary>
        private static string GetLCD1DisplayVarDisplayNameMpc2(LcdMeterDisplayVariable lcdMeterDisplayVariable)
        {
            var variableMasked = (LcdMeterDisplayVariable)((byte)lcdMeterDisplayVariable & (byte)LcdMeterDisplayVariable.LCD1DisplayBitMask);
            switch (variableMasked)
            {
                case LcdMeterDisplayVariable.PercentOfRange:
                    return Properties.Resources.PercentOfRange;

                case LcdMeterDisplayVariable.Pressure:
                    return Properties.Resources.Pressure;

                case LcdMeterDisplayVariable.UserRerange:
                    return Properties.Resources.UserRerange;

                default:
                    return Properties.Resources.Current;
            }
        }

        private string GetLCD2DisplayVarDisplayName(LcdMeterDisplayVariable lcdMeterDisplayVariable)
        {
            return GetLcd2DisplayVariableNameStrategy(lcdMeterDisplayVariable);
        }

        private VariableChangedStrategy lcd2DisplayVariableChangedStrategyMpc5 = (p, d) => {
            return (((byte)p.LCDMeterDisplayVariable & (byte)LcdMeterDisplayVariable.LCD2DisplayBitMask) !=
                    ((byte)d.LCDMeterDisplayVariable & (byte)LcdMeterDisplayVariable.LCD2DisplayBitMask));
        };

        /// <summary>
        /// LCD2 never counts as changed for 0x007E and 0x007C devices.
        /// </summary>
        private VariableChangedStrategy lcd2DisplayVariableChangedStrategyMpc2 = (p, d) => {
            return false;
        };

        /// <summary>
        /// Reverse of lcd2DisplayVariableChangeStrategyMpc5. HeadTemp alone, both bits,
        /// ElectronicTemp alone and anything else map to head temperature, electronic temperature,
        /// user rerange and pressure.
        /// </summary>
        private static string GetLCD2DisplayVarDisplayNameMpc5(LcdMeterDisplayVariable lcdMeterDisplayVariable)
        {
            var variableMasked = (LcdMeterDisplayVariable)((byte)lcdMeterDisplayVariable & (byte)LcdMeterDisplayVariable.LCD2DisplayBitMask);
            switch (variableMasked)
            {
                case LcdMeterDisplayVariable.HeadTemp:
                    return Properties.Resources.HeadTemp;

                case LcdMeterDisplayVariable.HeadTemp | LcdMeterDisplayVariable.ElectronicTemp:
                    return Properties.Resources.ElectronicTemp;

                case LcdMeterDisplayVariable.ElectronicTemp:
                    return Properties.Resources.UserRerange;

                default:
                    return Properties.Resources.Pressure;
            }
        }

        /// <summary>
        /// Returns empty text, matching the empty LCD2 list these devices get.
        /// </summary>
        private static string GetLCD2DisplayVarDisplayNameMpc2(LcdMeterDisplayVariable lcdMeterDisplayVariable)
        {
            return "";
        }

        #region MANAGING_INTERFACE

        /// <summary>
        /// Returns the live pending proxy, not a copy, so later edits show through it.
        /// </summary>
        public SerializeProxyDevice GetProxyDevice()
        {
            return _deviceSerializeProxy;
        }

        /// <summary>
        /// Loads a saved proxy into proxy and view. A device that is not an ILCDDevice arrives as
        /// null.
        /// </summary>
        public void SetProxyDevice(SerializeProxyDevice device)
        {
            UpdateView(device as ILCDDevice);
        }
        #endregion

        /// <summary>
        /// Every edit handler ends here. Validity is rechecked first, so write availability is
        /// current by the time OnDataChanged fires.
        /// </summary>
        private void UpdateViewAfterChange()
        {
            LocalValidateData();

            if (OnDataChanged != null)
            {
                OnDataChanged(this, new EventArgs());
            }
        }

        private void LocalValidateData()
        {
            // Depends only on validity, not on whether anything changed.
            view.BtnWriteEnabled = DataValid;
        }

        #region report

        /// <summary>
        /// Renders the assigned device's settings into a report section. A fresh proxy replaces the
        /// pending one while the wrapper is wired and filled, so UpdateView cannot overwrite
        /// unsaved edits. The finally block restores them even if filling throws.
        /// </summary>
        public ReportSection GetReportSection()
        {
            var reportGeneratorDeviceWrapper = new ReportGeneratorProxy(device);

            var pendingProxy = _deviceSerializeProxy;
            _deviceSerializeProxy = new LcdConfigurationDeviceSerializeProxy();
            try
            {
                // The wrapper receives the presenter's handlers, lists and captions, just as the
                // real view did in the constructor.
                InitializeView(reportGeneratorDeviceWrapper);
                UpdateView((IPluginView)reportGeneratorDeviceWrapper);
            }
            finally
            {
                _deviceSerializeProxy = pendingProxy;
            }

            return reportGeneratorDeviceWrapper.ExportSection();
        }

        #endregion

        #region presenter logic

        /// <summary>
        /// Setting this refreshes the LCD2 and decimal point lists immediately. When the value is
        /// false, Device must already be set, because the type-code checks then read it.
        /// </summary>
        public bool DeviceWithNewLCD
        {
            get => deviceWithNewLCD;
            set
            {
                deviceWithNewLCD = value;
                SetViewComboDataSets();
            }
        }


        /// <summary>
        /// The new LCD flag is checked before the type codes, so it overrides them. Only plain
        /// devices keep the full LCD2 list.
        /// </summary>
        private void SetViewComboDataSets()
        {
            if (deviceWithNewLCD)
            {
                view.LCD2DataSet = lcd2DisplayVarValuesNewLCD;
                view.MeterDisplayDecimalPointValDataSet = meterDisplayDecimalPointValuesNewLCD;
            }
            else if (IsMpc4Device(device))
            {
                view.LCD2DataSet = lcd2DisplayVarValuesEmpty;
                view.MeterDisplayDecimalPointValDataSet = meterDisplayDecimalPointValuesMpc4;
            }
            else if (IsMpc2Device(device))
            {
                view.LCD2DataSet = lcd2DisplayVarValuesEmpty;
                view.MeterDisplayDecimalPointValDataSet = meterDisplayDecimalPointValues;
            }
            else
            {
                view.LCD2DataSet = lcd2DisplayVarValues;
                view.MeterDisplayDecimalPointValDataSet = meterDisplayDecimalPointValues;
            }
        }

        /// <summary>
        /// Empty when there is no modem or no device. Otherwise returns Command133 and then
        /// Command245, each wrapped in a HartLongCommandTransaction with the modem and device.
        /// </summary>
        public ICollection<ICommand> GetReadCommands()
        {
            if (modem == null || device == null)
            {
                return CommandsCollection.Empty;
            }

            return new ICommand[]
            {
                new HartLongCommandTransaction(modem, device, new Command133(device)),
                new HartLongCommandTransaction(modem, device, new Command245(device))
            };
        }

        /// <summary>
        /// Builds Command132 from the proxy's control, configuration, mode, variable, decimal point
        /// and contrast, then Command244 from the user unit and rerange values. With reset true,
        /// Command42 is appended last, after both writes.
        /// </summary>
        public ICollection<ICommand> GetWriteCommands(bool reset)
        {
            if (modem == null || device == null)
            {
                return CommandsCollection.Empty;
            }
            var commands = new ICommand[]
            {
                new HartLongCommandTransaction(modem, device, new Command132(device, LcdLocalControl, LcdMeterConf, LcdMeterDisplMode, LcdMeterDisplVar, LcdMeterDisplDecPoint, LCDMeterDispEBiasCnt)),
                new HartLongCommandTransaction(modem, device, new Command244(device, UserUnit, RearrangeShift, RearrangeAmpl))
            };

            if (reset)
            {
                var list = new List<ICommand>(commands);
                list.Add(new HartLongCommandTransaction(modem, device, new Command42(device)));
                return list;
            }
            else
            {
                return commands;
            }
        }

        /// <summary>
        /// Null when no host is set, which makes both command builders return an empty collection.
        /// </summary>
        private IModem modem => host == null ? null : host.Modem;

        #endregion

    }
}
