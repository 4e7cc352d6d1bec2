/*
 * Connects a HART device plugin view to a device and a host that runs commands. Edits raised by
 * the view are parsed, checked against the device's sensor limits and stored in a serialize proxy.
 * Each edit sets an invalid flag and a changed flag per field, which then drive the view's markers
 * and its Write button. Read and Write build HART command transactions and pass them to the host
 * together with UpdateView, which reloads the view from the device and clears every flag. Device
 * and Host must be assigned before the view raises edits or button clicks, because the handlers
 * read the device and call the host directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommandExeLib;
using CommandTransactionLib;
using CommonControls;
using HartUniversalCommandsLib;
using InterfacesLib;
using SerializeHelper;
using ValueWithUnitLib;
using ConvertersLib;

namespace HartCommonPracticeDevicePlugin {
    /// <summary>
    /// Holds the pending edits, the unit-aware limits and the per-field flags for one view. A
    /// report view built in GetReportSection shares this state.
    /// </summary>
    internal class Presenter {
        IPluginView view;
        HartUniversalDevice device;
        IPluginHost host;

        /// <summary>
        /// Pending values (units code, transfer function, damping, range values) read by
        /// GetWriteCommands through the DampingValue, PVUnitsCode, TransferFunction and range
        /// properties, and returned by GetDeviceProxy.
        /// </summary>
        CommonPracticeDeviceSerializeProxy _deviceSerializeProxy;

        /// <summary>
        /// At construction device and host are still null, so nothing here touches them.
        /// InitializeView runs first and SetUnits/SetTransferFunctions then load the full master
        /// lists into the view.
        /// </summary>
        internal Presenter(IPluginView view) {
            _deviceSerializeProxy = new CommonPracticeDeviceSerializeProxy();
            this.view = view;
            InitializeView(view);
            SetUnits();
            SetTransferFunctions();
        }

        void InitializeView(IPluginView view) {
            // The as-cast yields null for every view that is not a ReportGeneratorProxy, so only
            // interactive views get edit and button handlers; report proxies receive labels only.
            var reportGenerateView = view as ReportGeneratorProxy;
            if (reportGenerateView == null) {
                view.DampingValueChange += new EventHandler<TextEventArgs>(view_DampingValueChange);
                view.TransferFunctionChange += new EventHandler<ObjectEventArgs>(view_TransferFunctionChange);
                view.PVUnitsCodeChange += new EventHandler<ObjectEventArgs>(view_PVUnitsCodeChange);
                view.LowerRangeValueChange += new EventHandler<TextEventArgs>(view_LowerRangeValueChange);
                view.UpperRangeValueChange += new EventHandler<TextEventArgs>(view_UpperRangeValueChange);
                view.OnReadBtnClicked += new EventHandler(view_OnReadBtnClicked);
                view.OnWriteBtnClicked += new EventHandler(view_OnWriteBtnClicked);
            }
            view.LblDampingValue = Resources.Resource.LblDampingValue;
            view.LblLowerSensorLimit = Resources.Resource.LblLowerSensorLimit;
            view.LblUpperSensorLimit = Resources.Resource.LblUpperSensorLimit;
            view.LblUpperRangeValue = Resources.Resource.LblUpperRangeValue;
            view.LblLowerRangeValue = Resources.Resource.LblLowerRangeValue;
            view.LblTransferFunction = Resources.Resource.LblTransferFunction;
            view.LblMinimumSpan = Resources.Resource.LblMinimumSpan;
            view.LblUnit = Resources.Resource.LblUnit;
        }

        #region EventHandlers
        internal void view_OnWriteBtnClicked(object sender, EventArgs e) {
            // Host is dereferenced without a check. When modem or device is missing,
            // GetWriteCommands returns an empty collection instead of failing.
            host.DoCommands(GetWriteCommands(), UpdateView);
        }

        /// <summary>
        /// Read sends a single Command15 transaction. Unlike the write path, it does not check
        /// modem or device for null first.
        /// </summary>
        internal void view_OnReadBtnClicked(object sender, EventArgs e) {
            var commands = new ICommand[] {
                new HartLongCommandTransaction(
                    modem,
                    device,
                    new Command15(device)
                )
            };
            host.DoCommands(commands, UpdateView);
        }
        #endregion
       
        /// <summary>
        /// Commands go in this order: Command34 with damping, Command44 with units, Command35 with
        /// units and the upper then lower range values cast to float, Command47 with the transfer
        /// function, then Command14 and Command1. The range values passed to Command35 are in
        /// PVUnitsCode because the units handler converts them whenever the units change.
        /// </summary>
        public ICollection<ICommand> GetWriteCommands() {
            if (modem != null && device != null) {
                return new ICommand[] {
                    new HartLongCommandTransaction(
                        modem,
                        device, 
                        new Command34(
                            device, 
                            DampingValue)
                    ),
                    new HartLongCommandTransaction(
                        modem,
                        device, 
                        new Command44(
                            device, 
                            PVUnitsCode)),
                    new HartLongCommandTransaction(
                        modem,
                        device, 
                        new Command35(
                            device, 
                            PVUnitsCode,
                            (float)UpperRangeValue.Value,
                            (float)LowerRangeValue.Value)),
                    new HartLongCommandTransaction(
                        modem,
                        device, 
                        new Command47(
                            device, 
                            TransferFunction)),
                    new HartLongCommandTransaction(
                        modem,
                        device, 
                        new Command14(device)),
                    new HartLongCommandTransaction(
                        modem,
                        device, 
                        new Command1(device)
                    )
                };
            }
            // Returned whenever either modem (which needs a host) or device is null.
            return CommandsCollection.Empty;
        }

        public SerializeProxyDevice GetDeviceProxy() {
            return _deviceSerializeProxy;
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other proxy type, and device must be
        /// non-null. Sensor limits and minimum span are taken from the current device in the
        /// device's own units and stored on the passed proxy before the view is refreshed from it.
        /// </summary>
        public void SetDeviceProxy(SerializeProxyDevice serializeProxyDevice) {
            var deviceSerialize = (CommonPracticeDeviceSerializeProxy)serializeProxyDevice;
            deviceSerialize.lowerSensorLimit = ((double)device.LowerSensorLimit).CreateAbsoluteValueWithUnit(device.PVUnitsCode);
            deviceSerialize.upperSensorLimit = ((double)device.UpperSensorLimit).CreateAbsoluteValueWithUnit(device.PVUnitsCode);
            deviceSerialize.minimumSpan = ((double)device.MinimumSpan).CreateRelativeValueWithUnit(device.PVUnitsCode);
            UpdateView(deviceSerialize);
        }

        /// <summary>
        /// Builds a throwaway view: InitializeView gives it labels only, and UpdateView fills it
        /// from the current device (it stays blank if device is null). UpdateView also clears this
        /// presenter's changed and invalid flags.
        /// </summary>
        public ReportSection GetReportSection() {
            var reportGenerateView = new ReportGeneratorProxy(); 
            InitializeView(reportGenerateView);
            UpdateView(reportGenerateView);
            return reportGenerateView.ExportSection();
        }

        #region view
        internal void SetTransferFunctions() {
            // Gives the view every entry of the master transfer-function list.
            view.TransferFunctionDataSet = functions;
        }
        /// <summary>
        /// Keeps master-list order. Codes absent from the master list are ignored, and an empty
        /// functionSet yields an empty array.
        /// </summary>
        internal void SetTransferFunctions(TransferFunctionCodes[] functionSet) {
            view.TransferFunctionDataSet = functions.Where(f => functionSet.Contains(f.Code)).ToArray();
        }

       
        internal void SetUnits() {
            // Gives the view every entry of the master units list.
            view.PVUnitsDataSet = units;
        }
        /// <summary>
        /// Same filtering as the transfer-function overload: master order is kept and unknown codes
        /// are dropped.
        /// </summary>
        internal void SetUnits(UnitsCodes[] unitSet) {
            view.PVUnitsDataSet = units.Where(u => unitSet.Contains(u.Code)).ToArray();
        }


        internal HartUniversalDevice Device {
            get { return device; }
            set { device = value; }
        }

        /// <summary>
        /// Null whenever no host is set, which makes GetWriteCommands return the empty collection.
        /// </summary>
        CommandTransactionLib.IModem modem {
            get {
                if (host != null) {
                    return host.Modem;
                }
                return null;
            }
        }

        internal IPluginHost Host {
            get { return host; }
            set { host = value; }
        }
        /// <summary>
        /// True only when none of the five invalid flags is set. LocalValidateData uses it to
        /// enable or disable Write.
        /// </summary>
        internal bool DataValid {
            get {
                return
                    !dampingValueInvalid &&
                    !transferFunctionInvalid &&
                    !pvunitsCodeInvalid &&
                    !upperRangeValueInvalid &&
                    !lowerRangeValueInvalid;
            }
        }
        /// <summary>
        /// True when any of the five fields differs from the value last loaded from the device.
        /// </summary>
        internal bool DataChanged {
            get {
                return
                    dampingValueChanged ||
                    transferFunctionChanged ||
                    pvunitsCodeChanged ||
                    upperRangeValueChanged ||
                    lowerRangeValueChanged;
            }
        }

        internal UnitsCodes PVUnitsCode {
            get { return _deviceSerializeProxy.pvunitsCode; }
        }

        bool pvunitsCodeInvalid;
        bool pvunitsCodeChanged;
        /// <summary>
        /// A units change converts the displayed sensor limits, the span and both range values to
        /// the new unit, and refreshes their text and unit labels. The range values are converted
        /// rather than kept, so the numbers later sent with Command35 stay consistent with the new
        /// units code.
        /// </summary>
        void view_PVUnitsCodeChange(object sender, ObjectEventArgs e) {
            if (e.Value != null) {
                _deviceSerializeProxy.pvunitsCode = (UnitsCodes)e.Value;
                // Only the text is converted here. The lowerSensorLimit and upperSensorLimit
                // fields keep their own units, and the range checks compare against them as they
                // are.
                view.LowerSensorLimit = ((float)lowerSensorLimit.GetInUnit(_deviceSerializeProxy.pvunitsCode)).ToString("0.00");
                view.UpperSensorLimit = ((float)upperSensorLimit.GetInUnit(_deviceSerializeProxy.pvunitsCode)).ToString("0.00");
                view.MinimumSpan = ((float)minimumSpan.GetInUnit(_deviceSerializeProxy.pvunitsCode)).ToString("0.00");
                // The changed flag compares against the units the device reported, not against the
                // previous selection.
                pvunitsCodeChanged = !(_deviceSerializeProxy.pvunitsCode == device.PVUnitsCode);
                upperRangeValue = upperRangeValue.GetInUnit(_deviceSerializeProxy.pvunitsCode);
                lowerRangeValue = lowerRangeValue.GetInUnit(_deviceSerializeProxy.pvunitsCode);
                // The proxy stores range values as float, so they are narrowed from double here.
                _deviceSerializeProxy.upperRangeValue = (float)upperRangeValue.Value;
                _deviceSerializeProxy.lowerRangeValue = (float)lowerRangeValue.Value;
                minimumSpan = minimumSpan.GetInUnit(_deviceSerializeProxy.pvunitsCode);
                view.PVUnitsCodeInvalid = pvunitsCodeInvalid;
                view.PVUnitsCodeChanged = pvunitsCodeChanged;
                // Programmatic writes to the range text follow. Unsubscribing first stops the
                // range handlers from re-parsing the rounded text, in case the view raises change
                // events for those writes.
                TurnOffEvents();
                // Rounds to two decimals for display; for example 12.3456 is shown as "12.35".
                view.UpperRangeValue = upperRangeValue.Value.ToString("0.00");
                view.LowerRangeValue = lowerRangeValue.Value.ToString("0.00");

                view.UpperRangeValueUnit = upperRangeValue.Unit.GetDescription();
                view.LowerRangeValueUnit = lowerRangeValue.Unit.GetDescription();
                view.UpperSensorLimitUnit = upperRangeValue.Unit.GetDescription();
                view.LowerSensorLimitUnit = lowerRangeValue.Unit.GetDescription();
                view.MinimumSpanUnit = minimumSpan.Unit.GetDescription();
                TurnOnEvents();
                UpdateViewAfterChange();
            } else {
                // A null selection falls back to the device's units without refreshing the view or
                // the flags.
                _deviceSerializeProxy.pvunitsCode = device.PVUnitsCode;
            }
        }

        void TurnOffEvents() {
            // Removal matches the delegate subscribed earlier because delegates built from the
            // same method and target compare equal, even though a new instance is created here.
            view.LowerRangeValueChange -= new EventHandler<TextEventArgs>(view_LowerRangeValueChange);
            view.UpperRangeValueChange -= new EventHandler<TextEventArgs>(view_UpperRangeValueChange);
        }

        void TurnOnEvents() {
            view.LowerRangeValueChange += new EventHandler<TextEventArgs>(view_LowerRangeValueChange);
            view.UpperRangeValueChange += new EventHandler<TextEventArgs>(view_UpperRangeValueChange);
        }

       
        internal TransferFunctionCodes TransferFunction {
            get { return _deviceSerializeProxy.transferFunctionCode; }
        }

        bool transferFunctionInvalid;
        bool transferFunctionChanged = false;
        void view_TransferFunctionChange(object sender, ObjectEventArgs e) {
            if (e.Value != null) {
                _deviceSerializeProxy.transferFunctionCode = (TransferFunctionCodes)e.Value;
                // Changed means the selection differs from the code the device last reported.
                transferFunctionChanged = !(_deviceSerializeProxy.transferFunctionCode == device.TransferFunctionCode);
                view.TransferFunctionInvalid = transferFunctionInvalid;
                view.TransferFunctionChanged = transferFunctionChanged;
                UpdateViewAfterChange();
            } else {
                // A null selection falls back to the device's code, and no flags are updated.
                _deviceSerializeProxy.transferFunctionCode = device.TransferFunctionCode;
            }
        }

        /// <summary>
        /// Master list of transfer functions. The filtering overload of SetTransferFunctions
        /// selects from it, so a code not listed here can never be offered.
        /// </summary>
        TransferFuncionStruct[] functions = new TransferFuncionStruct[] {
            new TransferFuncionStruct(TransferFunctionCodes.Linear, Resources.FunctionDescription.ResourceManager),
            new TransferFuncionStruct(TransferFunctionCodes.Square, Resources.FunctionDescription.ResourceManager),
            new TransferFuncionStruct(TransferFunctionCodes.Square3, Resources.FunctionDescription.ResourceManager),
            new TransferFuncionStruct(TransferFunctionCodes.Square5, Resources.FunctionDescription.ResourceManager),
            new TransferFuncionStruct(TransferFunctionCodes.Special, Resources.FunctionDescription.ResourceManager),
            new TransferFuncionStruct(TransferFunctionCodes.Equalpercentage, Resources.FunctionDescription.ResourceManager),
            new TransferFuncionStruct(TransferFunctionCodes.EqualpercentageB, Resources.FunctionDescription.ResourceManager),
            new TransferFuncionStruct(TransferFunctionCodes.EqualpercentageC, Resources.FunctionDescription.ResourceManager),
            new TransferFuncionStruct(TransferFunctionCodes.EqualpercentageD, Resources.FunctionDescription.ResourceManager),
        };

        internal AbsoluteValueWithUnit UpperRangeValue {
            get { return upperRangeValue; }
        }

        /// <summary>
        /// Placeholders with unit None until UpdateView loads the device's limits. Until then,
        /// range checks compare against zero.
        /// </summary>
        AbsoluteValueWithUnit lowerSensorLimit = 0.0.CreateAbsoluteValueWithUnit(UnitsCodes.None);
        AbsoluteValueWithUnit upperSensorLimit = 0.0.CreateAbsoluteValueWithUnit(UnitsCodes.None);
        RelativeValueWithUnit minimumSpan = 0.0.CreateRelativeValueWithUnit(UnitsCodes.None);

        /// <summary>
        /// Starts in Celsius until the first edit or units change replaces it.
        /// </summary>
        AbsoluteValueWithUnit upperRangeValue = 0.0.CreateAbsoluteValueWithUnit(UnitsCodes.Celsius);

        bool upperRangeValueInvalid;
        bool upperRangeValueChanged;
        /// <summary>
        /// The entered value is stored, and pushed to the proxy, even when parsing fails; the
        /// invalid flag is what blocks Write in that case.
        /// </summary>
        void view_UpperRangeValueChange(object sender, TextEventArgs args) {
            double temp = upperRangeValue;
            upperRangeValueInvalid = !Raport2.Double.TryParse(args.Value, out temp);
            // The parsed number is tagged with the pending units, not the device's units.
            upperRangeValue = temp.CreateAbsoluteValueWithUnit(_deviceSerializeProxy.pvunitsCode);
            _deviceSerializeProxy.upperRangeValue = (float)upperRangeValue.Value;

            var temp2 = ((double)device.UpperRangeValue).CreateAbsoluteValueWithUnit(device.PVUnitsCode);
            // Compared with a precision argument of 2 against the device's value expressed in the
            // device's units.
            upperRangeValueChanged = !upperRangeValue.IsEqual(temp2, 2);
            // The value is checked only against the sensor limits. It is not checked against the
            // lower range value or the minimum span.
            if (upperRangeValue.IsGreater(upperSensorLimit, 2) || upperRangeValue.IsLess(lowerSensorLimit, 2)) {
                upperRangeValueInvalid = true;
            }
            view.UpperRangeValueInvalid = upperRangeValueInvalid;
            view.UpperRangeValueChanged = upperRangeValueChanged;
            UpdateViewAfterChange();
        }

        internal AbsoluteValueWithUnit LowerRangeValue {
            get { return lowerRangeValue; }
        }

        AbsoluteValueWithUnit lowerRangeValue = 0.0.CreateAbsoluteValueWithUnit(UnitsCodes.Celsius);
        bool lowerRangeValueInvalid;
        bool lowerRangeValueChanged;
        /// <summary>
        /// Mirrors the upper-range handler for the lower range value.
        /// </summary>
        void view_LowerRangeValueChange(object sender, TextEventArgs args) {
            double temp = lowerRangeValue;
            lowerRangeValueInvalid = !Raport2.Double.TryParse(args.Value, out temp);
            lowerRangeValue = temp.CreateAbsoluteValueWithUnit(_deviceSerializeProxy.pvunitsCode);
            _deviceSerializeProxy.lowerRangeValue = (float)lowerRangeValue.Value;
            var temp2 = ((double)device.LowerRangeValue).CreateAbsoluteValueWithUnit(device.PVUnitsCode);
            lowerRangeValueChanged = !lowerRangeValue.IsEqual(temp2, 2);
            // Invalid when the value lies outside the lower-to-upper sensor limits.
            if (lowerRangeValue.IsLess(lowerSensorLimit, 2) || lowerRangeValue.IsGreater(upperSensorLimit, 2)) {
                lowerRangeValueInvalid = true;
            }
            view.LowerRangeValueInvalid = lowerRangeValueInvalid;
            view.LowerRangeValueChanged = lowerRangeValueChanged;
            UpdateViewAfterChange();
        }

        internal float DampingValue {
            get { return _deviceSerializeProxy.dampingValue; }
        }

        bool dampingValueInvalid;
        bool dampingValueChanged;
        void view_DampingValueChange(object sender, TextEventArgs args) {
            // Parses straight into the proxy field, so the pending damping value changes even on
            // failure.
            dampingValueInvalid = !Raport2.Float.TryParse(args.Value, out _deviceSerializeProxy.dampingValue);
            // The only bound enforced is an upper one: "75" is marked invalid, while "60" and
            // negative numbers pass.
            if (_deviceSerializeProxy.dampingValue > 60f) {
                dampingValueInvalid = true;
            }
            // Exact float equality against the device's damping value.
            dampingValueChanged = !(_deviceSerializeProxy.dampingValue == device.DampingValue);
            view.DampingValueInvalid = dampingValueInvalid;
            view.DampingValueChanged = dampingValueChanged;
            UpdateViewAfterChange();
        }

        /// <summary>
        /// Master units list. The filtering overload of SetUnits selects from it.
        /// </summary>
        UnitStruct[] units = new UnitStruct[] {
            new UnitStruct(UnitsCodes.None, Resources.UnitsDescription.ResourceManager),
            new UnitStruct(UnitsCodes.PA, Resources.UnitsDescription.ResourceManager),
            new UnitStruct(UnitsCodes.kPA, Resources.UnitsDescription.ResourceManager),
            new UnitStruct(UnitsCodes.MPa, Resources.UnitsDescription.ResourceManager), 
            new UnitStruct(UnitsCodes.InH2O, Resources.UnitsDescription.ResourceManager),
            new UnitStruct(UnitsCodes.InHg, Resources.UnitsDescription.ResourceManager), 
            new UnitStruct(UnitsCodes.FtH2O, Resources.UnitsDescription.ResourceManager), 
            new UnitStruct(UnitsCodes.m_H2O_4_degrees_C, Resources.UnitsDescription.ResourceManager), 
            new UnitStruct(UnitsCodes.mm_H2O_4_degrees_C, Resources.UnitsDescription.ResourceManager), 
            new UnitStruct(UnitsCodes.in_H2O_4_degrees_C, Resources.UnitsDescription.ResourceManager), 
            new UnitStruct(UnitsCodes.mmH2O, Resources.UnitsDescription.ResourceManager), 
            new UnitStruct(UnitsCodes.mmHg, Resources.UnitsDescription.ResourceManager), 
            new UnitStruct(UnitsCodes.psi, Resources.UnitsDescription.ResourceManager),
            new UnitStruct(UnitsCodes.bar, Resources.UnitsDescription.ResourceManager),
            new UnitStruct(UnitsCodes.mbar, Resources.UnitsDescription.ResourceManager), 
            new UnitStruct(UnitsCodes.g_SqCm, Resources.UnitsDescription.ResourceManager),
            new UnitStruct(UnitsCodes.kg_SqCm, Resources.UnitsDescription.ResourceManager),
            new UnitStruct(UnitsCodes.ATM, Resources.UnitsDescription.ResourceManager),
            new UnitStruct(UnitsCodes.torr, Resources.UnitsDescription.ResourceManager),
            new UnitStruct(UnitsCodes.Celsius, Resources.UnitsDescription.ResourceManager),
            new UnitStruct(UnitsCodes.Fahrenheit, Resources.UnitsDescription.ResourceManager),
            new UnitStruct(UnitsCodes.Kelvin, Resources.UnitsDescription.ResourceManager),
            new UnitStruct(UnitsCodes.Rankine, Resources.UnitsDescription.ResourceManager),
            new UnitStruct(UnitsCodes.mV, Resources.UnitsDescription.ResourceManager),
            new UnitStruct(UnitsCodes.Volt, Resources.UnitsDescription.ResourceManager),
            new UnitStruct(UnitsCodes.Ohm, Resources.UnitsDescription.ResourceManager),
            new UnitStruct(UnitsCodes.kOhm, Resources.UnitsDescription.ResourceManager),
        };
        #endregion

        #region Actions
        /// <summary>
        /// The overloads all end in the two-argument form, with the field supplying whichever of
        /// device or view is not passed.
        /// </summary>
        public void UpdateView() {
            UpdateView(view);
        }
        public void UpdateView(IHartUniversalDevice device) {
            UpdateView(device, view);
        }

        public void UpdateView(IPluginView view) {
            UpdateView(device, view);
        }
        /// <summary>
        /// Does nothing when device is null. Otherwise it shows the device's stored values rather
        /// than the pending proxy values, and it leaves _deviceSerializeProxy unchanged.
        /// </summary>
        void UpdateView(IHartUniversalDevice device, IPluginView view) {
            if (device != null) {
                view.BtnReadEnabled = true;
                view.BtnWriteEnabled = true;
                // The chained assignment clears all ten flags at once. Their invalid markers are
                // not pushed to the view here.
                dampingValueChanged = dampingValueInvalid =
                transferFunctionChanged = transferFunctionInvalid =
                pvunitsCodeChanged = pvunitsCodeInvalid =
                upperRangeValueChanged = upperRangeValueInvalid =
                lowerRangeValueChanged = lowerRangeValueInvalid = false;
                view.ControlEnabled = true;
                // Limits are rebuilt in the device's units, replacing any versions converted by a
                // units change.
                lowerSensorLimit = ((double)device.LowerSensorLimit).CreateAbsoluteValueWithUnit(device.PVUnitsCode);
                upperSensorLimit = ((double)device.UpperSensorLimit).CreateAbsoluteValueWithUnit(device.PVUnitsCode);
                minimumSpan = ((double)device.MinimumSpan).CreateRelativeValueWithUnit(device.PVUnitsCode);
                view.LowerSensorLimit = lowerSensorLimit.Value.ToString("0.00");
                view.UpperSensorLimit = upperSensorLimit.Value.ToString("0.00");
                view.MinimumSpan = minimumSpan.Value.ToString("0.00");
                var unit = device.PVUnitsCode.GetDescription();
                view.LowerSensorLimitUnit = unit;
                view.UpperSensorLimitUnit = unit;
                view.MinimumSpanUnit = unit;
                view.PVUnits = device.PVUnitsCode;
                view.UpperRangeValue = device.UpperRangeValue.ToString("0.00");
                view.UpperRangeValueUnit = unit;
                view.LowerRangeValue = device.LowerRangeValue.ToString("0.00");
                view.LowerRangeValueUnit = unit;
                // Damping uses default formatting, unlike the "0.00" format used for the other
                // numbers.
                view.DampingValue = device.DampingValue.ToString();
                view.TransferFunction = device.TransferFunctionCode;
                view.DampingValueChanged = dampingValueChanged;
                view.TransferFunctionChanged = transferFunctionChanged;
                view.PVUnitsCodeChanged = pvunitsCodeChanged;
                view.UpperRangeValueChanged = upperRangeValueChanged;
                view.LowerRangeValueChanged = lowerRangeValueChanged;
            }
        }

        /// <summary>
        /// Re-evaluates Write availability first, then notifies any OnDataChanged subscriber.
        /// </summary>
        void UpdateViewAfterChange() {
            LocalValidateData();
            if (OnDataChanged != null) {
                OnDataChanged(this, new EventArgs());
            }
        }
        #endregion

        #region CreatingApply

        /// <summary>
        /// A public delegate field rather than an event, so outside code can replace or invoke it
        /// directly.
        /// </summary>
        public EventHandler OnDataChanged;

        void LocalValidateData() {
            // UpdateView enables Write unconditionally; after an edit, Write stays enabled only
            // while DataValid holds.
            view.BtnWriteEnabled = DataValid;
        }

        #endregion
    }


}
