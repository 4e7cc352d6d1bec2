/*
 * Turns LCD display settings into one report section instead of showing them on screen, by
 * implementing the plugin view interface without any controls. Whoever drives the view calls the
 * value and label setters, which store text, a contrast number and a units flag in private fields.
 * ExportSection then reads those fields together with the device's type code, meter configuration
 * and display variable, and builds the rows. The setters must run before ExportSection is called.
 * Flags, data sets, enable switches and interface events are accepted and then dropped, because a
 * report has no controls to update.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CommonControls;
using CommonsLib;
using ConvertersLib;
using HartUniversalCommandsLib;
using InterfacesLib;
using LCDCommandsLib;
using LCDConfiguratorPlugin.Properties;

namespace LCDConfiguratorPlugin
{
    class ReportGeneratorProxy : IPluginView
    {
        /// <summary>
        /// Read only inside ExportSection and the device checks below, so its type code and display
        /// variable are the values current at export time, not at construction.
        /// </summary>
        public BrasatraDeviceWithLCD device;
        /// <summary>
        /// Selected values as display text, one per setting; each stays null until its setter runs.
        /// </summary>
        private string lCD1DisplayVar;
        private string lCD2DisplayVar;
        private string inversionMode;
        private string rotationMode;
        private string testLcdMode;
        private string LcdBiasRatioMode;
        private string localControl;
        private string meterConfiguration;
        private string meterDisplayDecimalPoint;
        private string userUnit;
        private string rearrangeShift;
        private string rearrangeAmpl;
        /// <summary>
        /// Defaults to false, so the report shows Resources.False unless DisplayUnits was set.
        /// </summary>
        private bool displayUnits;
        /// <summary>
        /// Label text for each report row, paired by name with the value fields above; a label that
        /// is never set goes into its row as null.
        /// </summary>
        private string lblLocalOperation;
        private string lblMeterInformationConf;
        private string lblLCD1DisplayVar;
        private string lblDisplayUnit;
        private string lblLCD2DisplayVar;
        private string lblMeterDisplayDecimalPoint;
        private string lblInversionMode;
        private string lblRotationMode;
        private string lblTestLCDMode;
        private string lblLCDBiasRatioMode;
        private string lblUserUnit;
        private string lblReaarangeShift;
        private string lblRearrangeAmpl;
        /// <summary>
        /// Defaults to 0 and is emitted only for type code 0x7E.
        /// </summary>
        private int contrast;
        public string lblContrast;

        public ReportGeneratorProxy(BrasatraDeviceWithLCD device)
        {
            this.device = device;
        }

        /// <summary>
        /// Rows are added in a fixed order, and the device checks decide which optional rows
        /// appear. For type code 0x7E the section holds local operation, meter configuration, LCD1,
        /// an optional rearrange block, display unit, decimal point, then the five display-mode
        /// rows. For 0x7C the LCD2 row and the display-mode rows are left out. If any step throws,
        /// a warning box is shown and the rows added before the failure are still returned.
        /// </summary>
        public ReportSection ExportSection()
        {
            var info = new List<ReportElement>();

            try
            {
                // Unlike most rows, this one also passes a typed value: the stored text is parsed
                // through ConvertersLib.Enum.Parse against LcdLocalControl with the plugin
                // resources. A null or unmatched string can throw here, which goes to the catch.
                info.Add(new ReportElement(lblLocalOperation, "LCDControlMode", localControl, ConvertersLib.Enum.Parse(typeof(LcdLocalControl), localControl, Resources.ResourceManager)));
                // The fourth argument comes straight from the device, not from the stored text, so
                // the two can differ if the view was filled earlier.
                info.Add(new ReportElement(lblMeterInformationConf, "LCDMeterConfiguration", meterConfiguration, device.LCDMeterConfiguration));
                info.Add(new ReportElement(lblLCD1DisplayVar, "lCD1DisplayVar", lCD1DisplayVar, lCD1DisplayVar));
                // LCD2 is reported only when the type code is neither 0x7E nor 0x7C.
                if (!IsMpc2Device && !IsMpc4Device)
                {
                    info.Add(new ReportElement(lblLCD2DisplayVar, "lCD2DisplayVar", lCD2DisplayVar, lCD2DisplayVar));
                }
                // Shift, amplitude and user unit are reported together or not at all, depending on
                // the display-variable bits checked in UserRerangeEnabled.
                if (UserRerangeEnabled)
                {
                    info.Add(new ReportElement(lblReaarangeShift, "RearrangeShift", rearrangeShift));
                    info.Add(new ReportElement(lblRearrangeAmpl, "RearrangeAmpl", rearrangeAmpl));
                    info.Add(new ReportElement(lblUserUnit, "UserUnit", userUnit));
                }
                // The shown text is the localized True or False resource, and the raw bool is
                // passed alongside it.
                info.Add(new ReportElement(lblDisplayUnit, "lblDisplayUnit", displayUnits ? Resources.True : Resources.False, displayUnits));
                info.Add(new ReportElement(lblMeterDisplayDecimalPoint, "LCDMeterDisplayDecimalPoint", meterDisplayDecimalPoint, ConvertersLib.Enum.Parse(typeof(LcdMeterDisplayDecimalPoint), meterDisplayDecimalPoint, Resources.ResourceManager)));
                // Inversion, rotation, test, bias ratio and contrast rows exist only for type code
                // 0x7E.
                if (IsMpc2Device)
                {
                    info.Add(new ReportElement(lblInversionMode, "LCDInversionMode", inversionMode));
                    info.Add(new ReportElement(lblRotationMode, "LCDRotationMode", rotationMode));
                    info.Add(new ReportElement(lblTestLCDMode, "LCDTestLCDMode", testLcdMode));
                    info.Add(new ReportElement(lblLCDBiasRatioMode, "LCDBiasRatioMode", LcdBiasRatioMode));
                    info.Add(new ReportElement(lblContrast, "Contrast", contrast));

                }
            }
            catch (System.Exception)
            {
                // Any exception from parsing or from reading the device ends up here, so one bad
                // value cuts off every row after it.
                MessageGenerator.DisplayMessage(Resources.ConfigFailed + Resources.TabLabel, Resources.ConfigFailedLabel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Always returns a section titled with Resources.TabLabel and keyed "LCD", even when
            // it is empty because the first row failed.
            return new ReportSection(Resources.TabLabel, "LCD", info);
        }

        /// <summary>
        /// Tests bits of the low byte of the display variable. For 0x7E or 0x7C devices both low
        /// bits must be set: 0x07 &amp; 0x03 = 0x03 is true, while 0x02 &amp; 0x03 = 0x02 is false.
        /// For other devices only bit 2 counts: 0x05 &amp; 0x04 = 0x04 is true.
        /// </summary>
        private bool UserRerangeEnabled
        {
            get
            {

                if (IsMpc2Device || IsMpc4Device)
                {
                    // The byte cast keeps only the low eight bits of the enum value before
                    // masking.
                    return (((byte)device.LCDMeterDisplayVariable) & 0x03) == 0x03;
                }
                else
                    return ((((byte)device.LCDMeterDisplayVariable) & 0x04) == 0x04);
            }
        }

        /// <summary>
        /// Exact match on manufacturer device type code 0x7E; it decides both the LCD2 omission and
        /// the extra display-mode rows.
        /// </summary>
        private bool IsMpc2Device
        {
            get { return (device.ManufacturerDeviceTypeCode == 0x7E); }
        }

        /// <summary>
        /// Exact match on code 0x7C; it shares the 0x7E rules for LCD2 and rerange bits but gets no
        /// display-mode rows.
        /// </summary>
        private bool IsMpc4Device
        {
            get { return (device.ManufacturerDeviceTypeCode == 0x7C); }
        }

        /// <summary>
        /// Public events of the class itself; nothing in this class raises them.
        /// </summary>
        public event System.ComponentModel.CancelEventHandler RearrangeShiftValidating;
        public event System.ComponentModel.CancelEventHandler RearrangeAmplValidating;

        /// <summary>
        /// These public setters and the explicit IPluginView setters further down write the same
        /// fields, so the last one called wins, whichever way the object is reached.
        /// </summary>
        public string LCD1DisplayVar { set { this.lCD1DisplayVar = value; } }
        public string LCD2DisplayVar { set { this.lCD2DisplayVar = value; } }
        /// <summary>
        /// Stores into inversionMode, the same field as IPluginView.InversionMode.
        /// </summary>
        public string MeterDisplayMode { set { this.inversionMode = value; } }
        public string MeterConfiguration { set { this.meterConfiguration = value; } }
        public string MeterDisplayDecimalPoint { set { this.meterDisplayDecimalPoint = value; } }
        public string UserUnit { set { this.userUnit = value; } }
        public string RearrangeShift { set { this.rearrangeShift = value; } }
        public string RearrangeAmpl { set { this.rearrangeAmpl = value; } }
        public bool DisplayUnits { set { this.displayUnits = value; } }

        /// <summary>
        /// Changed flags have no meaning in a report; the setters accept a value and discard it.
        /// </summary>
        public bool MeterDisplayModeChanged { set { } }
        public bool LocalControlChanged { set { } }
        public bool MeterConfigurationChanged { set { } }
        public bool MeterDisplayDecimalPointChanged { set { } }
        public bool UserUnitChanged { set { } }
        public bool RearrangeShiftChanged { set { } }
        public bool RearrangeAmplChanged { set { } }
        public bool Lcd1DisplayVariableChanged { set { } }
        public bool Lcd2DisplayVariableChanged { set { } }
        public bool DisplayUnitsChanged { set { } }

        /// <summary>
        /// Validation flags are discarded the same way, so an invalid value is still reported as
        /// given.
        /// </summary>
        public bool Lcd1DisplayVariableInvalid { set { } }
        public bool Lcd2DisplayVariableInvalid { set { } }
        public bool MeterDisplayModeInvalid { set { } }
        public bool LocalControlInvalid { set { } }
        public bool MeterConfigurationInvalid { set { } }
        public bool MeterDisplayDecimalPointInvalid { set { } }
        public bool UserUnitInvalid { set { } }
        public bool RearrangeShiftInvalid { set { } }
        public bool RearrangeAmplInvalid { set { } }
        public bool DisplayUnitsInvalid { set { } }

        /// <summary>
        /// Declared publicly, but subscriptions made through IPluginView go to the empty explicit
        /// accessors further down.
        /// </summary>
        public event System.EventHandler<CommonControls.ObjectEventArgs> MeterDisplayModeChange;
        public event System.EventHandler<CommonControls.ObjectEventArgs> LocalControlChange;
        public event System.EventHandler<CommonControls.ObjectEventArgs> MeterConfigurationChange;
        public event System.EventHandler<CommonControls.ObjectEventArgs> MeterDisplayDecimalPointChange;
        public event System.EventHandler<CommonControls.ObjectEventArgs> Lcd1DisplayVariableChange;
        public event System.EventHandler<CommonControls.ObjectEventArgs> Lcd2DisplayVariableChange;
        public event System.EventHandler<CommonControls.TextEventArgs> UserUnitChange;
        public event System.EventHandler<CommonControls.TextEventArgs> RearrangeShiftChange;
        public event System.EventHandler<CommonControls.TextEventArgs> RearrangeAmplChange;
        public event System.EventHandler<CommonControls.ObjectEventArgs> DisplayUnitsChange;

        /// <summary>
        /// Whether the rerange group is reported is decided by UserRerangeEnabled, not by this
        /// flag.
        /// </summary>
        public bool GroupBoxUserUnitRearrangeEnabled { set { } }

        /* Labels Plugin Interface */
        public string LblLocalOperation { set { this.lblLocalOperation = value; } }
        /// <summary>
        /// Label setters fill the lbl fields used as row captions in ExportSection.
        /// </summary>
        public string LblMeterInformationConf { set { this.lblMeterInformationConf = value; } }
        public string LblLCD1DisplayVar { set { this.lblLCD1DisplayVar = value; } }
        public string LblDisplayUnit { set { this.lblDisplayUnit = value; } }
        public string LblLCD2DisplayVar { set { this.lblLCD2DisplayVar = value; } }
        public string LblMeterDisplayDecimalPoint { set { this.lblMeterDisplayDecimalPoint = value; } }
        public string LblInversionMode { set { this.lblInversionMode = value; } }
        public string LblUserUnit { set { this.lblUserUnit = value; } }
        public string LblReaarangeShift { set { this.lblReaarangeShift = value; } }
        public string LblRearrangeAmpl { set { this.lblRearrangeAmpl = value; } }

        /// <summary>
        /// Stored unchanged; no range check is applied before it is reported.
        /// </summary>
        public int Contrast { set { this.contrast = value; } }

        public event System.EventHandler<CommonControls.ChangeContrastEventArg> ContrastChange;

        public bool ContrastInvalid { set { } }
        public bool ContrastChanged { set { } }

        public event System.EventHandler WriteParametersClick;


        /// <summary>
        /// Writes the public lblContrast field, which is also the caption of the contrast row.
        /// </summary>
        public string LblContrast { set { this.lblContrast = value; } }

        /// <summary>
        /// Auto-property whose value ExportSection does not consult; device type code alone gates
        /// the 0x7E rows.
        /// </summary>
        public bool Mpc2FunctionsEnabled { get; set; }

        /* IPluginView  */
        public event System.EventHandler OnReadBtnClicked;
        /// <summary>
        /// Public events, while the explicit IPluginView versions below ignore add and remove.
        /// </summary>
        public event System.EventHandler OnWriteBtnClicked;
        public bool BtnWriteEnabled { set { } }
        public bool BtnReadEnabled { set { } }
        /// <summary>
        /// Empty add and remove mean a handler attached through the interface is never stored, so
        /// it can never be called.
        /// </summary>
        event System.ComponentModel.CancelEventHandler IPluginView.RearrangeShiftValidating
        {
            add { }
            remove { }
        }
        event System.ComponentModel.CancelEventHandler IPluginView.RearrangeAmplValidating
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Explicit interface setters; callers holding an IPluginView reference land here and fill
        /// the same fields as the public setters.
        /// </summary>
        string IPluginView.LCD1DisplayVar
        {
            set { this.lCD1DisplayVar = value; }
        }

        string IPluginView.LCD2DisplayVar
        {
            set { this.lCD2DisplayVar = value; }
        }

        /// <summary>
        /// Shares inversionMode with the public MeterDisplayMode setter.
        /// </summary>
        string IPluginView.InversionMode
        {
            set { this.inversionMode = value; }
        }

        string IPluginView.RotationMode
        {
            set { this.rotationMode = value; }
        }

        string IPluginView.TestLCDMode
        {
            set { this.testLcdMode = value; }
        }

        /// <summary>
        /// Inside the class the simple name LcdBiasRatioMode binds to the private string field, not
        /// to this explicit property, so the assignment stores the value rather than recursing.
        /// </summary>
        string IPluginView.LcdBiasRatioMode
        {
            set { LcdBiasRatioMode = value; }
        }

        /// <summary>
        /// The only way to set localControl, which feeds the first report row and its enum parse.
        /// </summary>
        string IPluginView.LocalControl
        {
            set { this.localControl = value; }
        }

        string IPluginView.MeterConfiguration
        {
            set { this.meterConfiguration = value; }
        }

        string IPluginView.MeterDisplayDecimalPoint
        {
            set { this.meterDisplayDecimalPoint = value; }
        }

        string IPluginView.UserUnit
        {
            set { this.userUnit = value; }
        }

        string IPluginView.RearrangeShift
        {
            set { this.rearrangeShift = value; }
        }

        string IPluginView.RearrangeAmpl
        {
            set { this.rearrangeAmpl = value; }
        }

        bool IPluginView.DisplayUnits
        {
            set { this.displayUnits = value; }
        }
        /// <summary>
        /// Each Changed and Invalid flag below is discarded, matching the public setters above.
        /// </summary>
        bool IPluginView.InversionModeChanged
        {
            set { }
        }
        bool IPluginView.LocalControlChanged
        {
            set { }
        }
        bool IPluginView.MeterConfigurationChanged
        {
            set { }
        }
        bool IPluginView.MeterDisplayDecimalPointChanged
        {
            set { }
        }
        bool IPluginView.UserUnitChanged
        {
            set { }
        }
        bool IPluginView.RearrangeShiftChanged
        {
            set { }
        }
        bool IPluginView.RearrangeAmplChanged
        {
            set { }
        }
        bool IPluginView.Lcd1DisplayVariableChanged
        {
            set { }
        }
        bool IPluginView.Lcd2DisplayVariableChanged
        {
            set { }
        }
        bool IPluginView.DisplayUnitsChanged
        {
            set { }
        }
        bool IPluginView.Lcd1DisplayVariableInvalid
        {
            set { }
        }
        bool IPluginView.Lcd2DisplayVariableInvalid
        {
            set { }
        }
        bool IPluginView.LocalControlInvalid
        {
            set { }
        }
        bool IPluginView.MeterConfigurationInvalid
        {
            set { }
        }
        bool IPluginView.MeterDisplayDecimalPointInvalid
        {
            set { }
        }
        bool IPluginView.UserUnitInvalid
        {
            set { }
        }
        bool IPluginView.RearrangeShiftInvalid
        {
            set { }
        }
        bool IPluginView.RearrangeAmplInvalid
        {
            set { }
        }
        bool IPluginView.DisplayUnitsInvalid
        {
            set { }
        }
        /// <summary>
        /// Interface label setters; rotation, test LCD and bias ratio captions can be set only
        /// through this path.
        /// </summary>
        string IPluginView.LblLocalOperation
        {
            set { this.lblLocalOperation = value; }
        }
        string IPluginView.LblMeterInformationConf
        {
            set { this.lblMeterInformationConf = value; }
        }
        string IPluginView.LblLCD1DisplayVar
        {
            set { this.lblLCD1DisplayVar = value; }
        }
        string IPluginView.LblDisplayUnit
        {
            set { this.lblDisplayUnit = value; }
        }
        string IPluginView.LblLCD2DisplayVar
        {
            set { this.lblLCD2DisplayVar = value; }
        }
        string IPluginView.LblMeterDisplayDecimalPoint
        {
            set { this.lblMeterDisplayDecimalPoint = value; }
        }
        string IPluginView.LblInversionMode
        {
            set { this.lblInversionMode = value; }
        }
        string IPluginView.LblRotationMode
        {
            set { this.lblRotationMode = value; }
        }
        string IPluginView.LblTestLCDMode
        {
            set { this.lblTestLCDMode = value; }
        }
        /// <summary>
        /// The interface name LblLCDBiasRatio stores into lblLCDBiasRatioMode, the caption of the
        /// bias ratio row.
        /// </summary>
        string IPluginView.LblLCDBiasRatio
        {
            set { this.lblLCDBiasRatioMode = value; }
        }
        string IPluginView.LblUserUnit
        {
            set { this.lblUserUnit = value; }
        }
        string IPluginView.LblReaarangeShift
        {
            set { this.lblReaarangeShift = value; }
        }
        string IPluginView.LblRearrangeAmpl
        {
            set { this.lblRearrangeAmpl = value; }
        }

        string IPluginView.LblContrast
        {
            set { this.lblContrast = value; }
        }
        /// <summary>
        /// Same contrast field as the public Contrast setter.
        /// </summary>
        int IPluginView.Contrast
        {
            set { this.contrast = value; }
        }
        /// <summary>
        /// Contrast change handlers added through the interface are dropped.
        /// </summary>
        event System.EventHandler<CommonControls.ChangeContrastEventArg> IPluginView.ContrastChange
        {
            add { }
            remove { }
        }

        bool IPluginView.ContrastInvalid
        {
            set { }
        }
        bool IPluginView.ContrastChanged
        {
            set { }
        }
        /// <summary>
        /// An enable state has no effect on what ExportSection emits.
        /// </summary>
        bool IPluginView.MeterDisplayModeEnabled
        {
            set { }
        }
        event System.EventHandler<CommonControls.ObjectEventArgs> IPluginView.MeterDisplayModeChange
        {
            add { }
            remove { }
        }
        event System.EventHandler<CommonControls.ObjectEventArgs> IPluginView.LocalControlChange
        {
            add { }
            remove { }
        }
        event System.EventHandler<CommonControls.ObjectEventArgs> IPluginView.MeterConfigurationChange
        {
            add { }
            remove { }
        }
        event System.EventHandler<CommonControls.ObjectEventArgs> IPluginView.MeterDisplayDecimalPointChange
        {
            add { }
            remove { }
        }
        event System.EventHandler<CommonControls.ObjectEventArgs> IPluginView.Lcd1DisplayVariableChange
        {
            add { }
            remove { }
        }
        event System.EventHandler<CommonControls.ObjectEventArgs> IPluginView.Lcd2DisplayVariableChange
        {
            add { }
            remove { }
        }
        event System.EventHandler<CommonControls.TextEventArgs> IPluginView.UserUnitChange
        {
            add { }
            remove { }
        }
        event System.EventHandler<CommonControls.TextEventArgs> IPluginView.RearrangeShiftChange
        {
            add { }
            remove { }
        }
        event System.EventHandler<CommonControls.TextEventArgs> IPluginView.RearrangeAmplChange
        {
            add { }
            remove { }
        }
        event System.EventHandler<CommonControls.ObjectEventArgs> IPluginView.DisplayUnitsChange
        {
            add { }
            remove { }
        }
        /// <summary>
        /// Read and write button handlers are not kept; the report never triggers device I/O.
        /// </summary>
        event System.EventHandler IPluginView.OnReadBtnClicked
        {
            add { }
            remove { }
        }
        event System.EventHandler IPluginView.OnWriteBtnClicked
        {
            add { }
            remove { }
        }
        bool IPluginView.BtnWriteEnabled
        {
            set { }
        }
        bool IPluginView.BtnReadEnabled
        {
            set { }
        }
        bool IPluginView.GroupBoxUserUnitRearrangeEnabled
        {
            set { }
        }
        /// <summary>
        /// Option lists for combo boxes are ignored; only the selected strings passed to the value
        /// setters reach the report.
        /// </summary>
        string[] IPluginView.LCD1DataSet
        {
            set {  }
        }
        string[] IPluginView.LCD2DataSet
        {
            set {  }
        }
        string[] IPluginView.MeterDisplayDecimalPointValDataSet
        {
            set {  }
        }
        string[] IPluginView.LocalOperationDataSet
        {
            set {  }
        }
        string[] IPluginView.MeterInfConfigDataSet
        {
            set {  }
        }
        string[] IPluginView.InversionDataSet
        {
            set {  }
        }
        /// <summary>
        /// Public events for the newer display modes; their IPluginView counterparts below drop
        /// subscribers.
        /// </summary>
        public event System.EventHandler<CommonControls.ObjectEventArgs> RotationModeChange;
        public event System.EventHandler<CommonControls.ObjectEventArgs> TestLCDModeChange;
        public event System.EventHandler<CommonControls.ObjectEventArgs> LcdBiasRatioModeChange;

        string[] IPluginView.RotationDataSet
        {
            set { }
        }
        string[] IPluginView.TestLCDDataSet
        {
            set {  }
        }
        string[] IPluginView.LcdBiasRatioDataSet
        {
            set {  }
        }
        /// <summary>
        /// Discarded like the other Changed flags.
        /// </summary>
        bool IPluginView.RotationModeChanged
        {
            set { }
        }
        bool IPluginView.TestLCDModeChanged
        {
            set { }
        }
        bool IPluginView.LCDBiasRatioModeChanged
        {
            set { }
        }
        event System.EventHandler<CommonControls.ObjectEventArgs> IPluginView.RotationModeChange
        {
            add { }
            remove { }
        }
        event System.EventHandler<CommonControls.ObjectEventArgs> IPluginView.TestLCDModeChange
        {
            add { }
            remove { }
        }
        event System.EventHandler<CommonControls.ObjectEventArgs> IPluginView.LcdBiasRatioModeChange
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Enable switches for contrast, LCD2 and display unit are ignored; row inclusion follows
        /// the device type code and the display-variable bits instead.
        /// </summary>
        public bool ContrastEnabled
        {
            set { }
        }

        public bool LCD2Enabled
        {
            set { }
        }
        public bool DisplayUnitEnabled
        {
            set { }
        }
    }
}
