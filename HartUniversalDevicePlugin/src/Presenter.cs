/*
 * Mediates between the plugin view and a HartUniversalDevice: it fills the view from the device,
 * validates the four editable fields on each text change, and keeps the parsed values in a
 * serialize proxy. Each change handler parses into a proxy field, compares it with the device's
 * value, sends invalid and changed flags back to the view, then calls UpdateViewAfterChange. That
 * method enables Write according to DataValid and raises OnDataChanged. Device must be assigned
 * before the view raises a change, because every handler reads it. The same proxy instance is
 * returned by GetProxyDevice and feeds GetReportSection, so both reflect the last typed input
 * rather than the device.
 */
using System;
using System.Collections.Generic;
using CommonControls;
using SerializeHelper;
using HartUniversalCommandsLib;
using InterfacesLib;
using Resource = HartUniversalDevicePlugin.Resources.Resource;

namespace HartUniversalDevicePlugin
{
    internal class Presenter
    {
        private IPluginView view;
        private HartUniversalDevice device;
        /// <summary>
        /// Holds the values typed into the editable fields; the change handlers parse straight into
        /// its fields through out arguments.
        /// </summary>
        private HartUniversalDeviceSerializeProxy _deviceSerializeProxy;
        private IDevicePlugin plugin;
        private IPluginHost host;
        private bool sensorSerialNumberReadOnly;

        /// <summary>
        /// Public delegate field, raised with this presenter as sender after every editable-field
        /// change.
        /// </summary>
        public EventHandler OnDataChanged;

        /// <summary>
        /// The proxy is created before InitializeView subscribes the handlers, since each handler
        /// writes into it.
        /// </summary>
        public Presenter(IPluginView view, IDevicePlugin devicePlugin)
        {
            this.view = view;
            plugin = devicePlugin;
            _deviceSerializeProxy = new HartUniversalDeviceSerializeProxy();
            InitializeView(view);
        }

        public IPluginHost Host
        {
            set { host = value; }
        }

        internal HartUniversalDevice Device
        {
            get { return device; }
            set { device = value; }
        }

        /// <summary>
        /// Subscribes the four change handlers, then replaces every label caption with its resource
        /// string.
        /// </summary>
        private void InitializeView(IPluginView view)
        {
            view.PoolingAddressChange += view_PoolingAddressChange;
            view.FinalAssemblyNumberChange += view_FinalAssemblyNumberChange;
            view.PreamblesChange += view_PreamblesChange;
            view.SensorSerialNumberChange += view_SensorSerialNumberChange;

            view.lblDeviceId = Resource.LabelDeviceId;
            view.lblManufacturerIdCode = Resource.LabelManufacturerIdCode;
            view.lblManufacturerDeviceTypeCode = Resource.LabelManufacturerDeviceTypeCode;
            view.lblNumberOfPreambles = Resource.LabelNumberOfPreambles;
            view.lblUniversalCommandRevision = Resource.LabelUniversalCommandRevision;
            view.lblTransmitterSpecCmdRev = Resource.LabelTransmitterSpecCmdRev;
            view.lblSoftwareRevision = Resource.LabelSoftwareRevision;
            view.lblHardwareRevision = Resource.LabelHardwareRevision;
            view.lblDeviceFunctionFlags = Resource.LabelDeviceFunctionFlags;
            view.lblSensorSerialNumber = Resource.LabelSensorSerialNumber;
            view.lblPrivateLabelDistributorCode = Resource.LabelPrivateLabelDistributorCode;
            view.lblPoolingAddress = Resource.LabelPollingAddress;
            view.lblFinalAssemblyNumber = Resource.LabelFinalAssemblyNumber;
        }

        /// <summary>
        /// All flags start false, so before any edit the data counts as valid and unchanged.
        /// </summary>
        internal bool DataValid
        {
            get { return !pollingAddressInvalid && !finalAssemblyNumberInvalid && !numberOfPreamblesInvalid && !sensorSerialNumberInvalid; }
        }

        internal bool DataChanged
        {
            get { return pollingAddressChanged || finalAssemblyNumberChanged || numberOfPreamblesChanged || sensorSerialNumberChanged; }
        }

        bool pollingAddressInvalid;
        bool pollingAddressChanged;
        void view_PoolingAddressChange(object sender, TextEventArgs args)
        {
            // Short frame addresses are 0..15.
            pollingAddressInvalid = !Raport2.Byte.TryParse(args.Value, out _deviceSerializeProxy.pollingAddress) || _deviceSerializeProxy.pollingAddress > 15;
            // Because the proxy field was already written by the parse, a value such as 16 is both
            // invalid and kept in the proxy.
            pollingAddressChanged = _deviceSerializeProxy.pollingAddress != device.PollingAddress;
            view.PollingAddressInvalid = pollingAddressInvalid;
            view.PollingAddressChanged = pollingAddressChanged;
            UpdateViewAfterChange();
        }

        internal byte PollingAddress
        {
            get { return _deviceSerializeProxy.pollingAddress; }
        }

        bool finalAssemblyNumberInvalid;
        bool finalAssemblyNumberChanged;
        /// <summary>
        /// For example, 16777215 (0xFFFFFF) is accepted, while 16777216 parses but is flagged
        /// invalid.
        /// </summary>
        void view_FinalAssemblyNumberChange(object sender, TextEventArgs args)
        {
            // Command 19 sends 3 bytes.
            finalAssemblyNumberInvalid = !Raport2.UInt32.TryParse(args.Value, out _deviceSerializeProxy.finalAssemblyNumber) || _deviceSerializeProxy.finalAssemblyNumber > 0xFFFFFF;
            finalAssemblyNumberChanged = _deviceSerializeProxy.finalAssemblyNumber != device.FinalAssemblyNumber;
            view.FinalAssemblyNumberInvalid = finalAssemblyNumberInvalid;
            view.FinalAssemblyNumberChanged = finalAssemblyNumberChanged;
            UpdateViewAfterChange();
        }

        internal uint FinalAssemblyNumber
        {
            get { return _deviceSerializeProxy.finalAssemblyNumber; }
        }

        bool numberOfPreamblesInvalid;
        bool numberOfPreamblesChanged;
        /// <summary>
        /// For example, "4" and "21" both parse but are flagged invalid, while "5" and "20" pass.
        /// </summary>
        void view_PreamblesChange(object sender, TextEventArgs args)
        {
            // A HART master sends 5..20 preambles.
            numberOfPreamblesInvalid = !Raport2.Byte.TryParse(args.Value, out _deviceSerializeProxy.numberOfPreambles)
                || _deviceSerializeProxy.numberOfPreambles < 5 || _deviceSerializeProxy.numberOfPreambles > 20;
            numberOfPreamblesChanged = _deviceSerializeProxy.numberOfPreambles != device.NumberOfPreambles;
            view.NumberOfPreamblesInvalid = numberOfPreamblesInvalid;
            view.NumberOfPreamblesChanged = numberOfPreamblesChanged;
            UpdateViewAfterChange();
        }

        internal byte NumberOfPreambles
        {
            get { return _deviceSerializeProxy.numberOfPreambles; }
        }

        bool sensorSerialNumberInvalid;
        bool sensorSerialNumberChanged;
        /// <summary>
        /// As with the assembly number, values above 0xFFFFFF are flagged invalid.
        /// </summary>
        void view_SensorSerialNumberChange(object sender, TextEventArgs args)
        {
            // Command 49 sends 3 bytes.
            sensorSerialNumberInvalid = !Raport2.UInt32.TryParse(args.Value, out _deviceSerializeProxy.sensorSerialNumber) || _deviceSerializeProxy.sensorSerialNumber > 0xFFFFFF;
            sensorSerialNumberChanged = _deviceSerializeProxy.sensorSerialNumber != device.SensorSerialNumber;
            view.SensorSerialNumberInvalid = sensorSerialNumberInvalid;
            view.SensorSerialNumberChanged = sensorSerialNumberChanged;
            UpdateViewAfterChange();
        }

        internal uint SensorSerialNumber
        {
            get { return _deviceSerializeProxy.sensorSerialNumber; }
        }

        /// <summary>
        /// Keeps the flag locally so SetProxyDevice and UpdateView can consult it, and pushes it to
        /// the view at once.
        /// </summary>
        internal bool SensorSerialNumberReadOnly
        {
            get { return sensorSerialNumberReadOnly; }
            set
            {
                sensorSerialNumberReadOnly = value;
                view.SensorSerialNumberReadOnly = value;
            }
        }

        /// <summary>
        /// Before returning the shared proxy, copies the two manufacturer codes from the device
        /// into it, which fails if no device is set.
        /// </summary>
        public object GetProxyDevice()
        {
            _deviceSerializeProxy.ManufacturerIdentificationCode = device.ManufacturerIdentificationCode;
            _deviceSerializeProxy.ManufacturerDeviceTypeCode = device.ManufacturerDeviceTypeCode;
            return _deviceSerializeProxy;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the proxy is of another type. Only the four
        /// editable fields are restored from it, as text, and the sensor serial number is left
        /// alone while it is read-only.
        /// </summary>
        public void SetProxyDevice(SerializeProxyDevice proxyDevice)
        {
            HartUniversalDeviceSerializeProxy proxy = (HartUniversalDeviceSerializeProxy)proxyDevice;
            view.PoolingAddress = proxy.PollingAddress.ToString();
            view.FinalAssemblyNumber = proxy.FinalAssemblyNumber.ToString();
            view.NumberOfPreambles = proxy.NumberOfPreambles.ToString();
            if (!sensorSerialNumberReadOnly)
                view.SensorSerialNumber = proxy.SensorSerialNumber.ToString();
        }

        /// <summary>
        /// The four editable values come from the proxy, i.e. the last parsed input; the nine
        /// identity values are added only when a device is present.
        /// </summary>
        public ReportSection GetReportSection()
        {
            List<ReportElement> report = new List<ReportElement>();
            report.Add(new ReportElement(Resource.LabelPollingAddress, "PollingAddress", PollingAddress));
            report.Add(new ReportElement(Resource.LabelFinalAssemblyNumber, "FinalAssemblyNumber", FinalAssemblyNumber));
            report.Add(new ReportElement(Resource.LabelNumberOfPreambles, "NumberOfPreambles", NumberOfPreambles));
            report.Add(new ReportElement(Resource.LabelSensorSerialNumber, "SensorSerialNumber", SensorSerialNumber));
            if (device != null)
            {
                report.Add(new ReportElement(Resource.LabelDeviceId, "DeviceId", device.DeviceIdNumber));
                report.Add(new ReportElement(Resource.LabelManufacturerIdCode, "ManufacturerIdCode", device.ManufacturerIdentificationCode));
                report.Add(new ReportElement(Resource.LabelManufacturerDeviceTypeCode, "ManufacturerDeviceTypeCode", device.ManufacturerDeviceTypeCode));
                report.Add(new ReportElement(Resource.LabelUniversalCommandRevision, "UniversalCommandRevision", device.UniversalCommandRevision));
                report.Add(new ReportElement(Resource.LabelTransmitterSpecCmdRev, "TransmitterSpecCmdRev", device.TransmitterSpecificCmdRevision));
                report.Add(new ReportElement(Resource.LabelSoftwareRevision, "SoftwareRevision", device.SoftwareRevision));
                report.Add(new ReportElement(Resource.LabelHardwareRevision, "HardwareRevision", device.HardwareRevision));
                report.Add(new ReportElement(Resource.LabelDeviceFunctionFlags, "DeviceFunctionFlags", device.DeviceFunctionFlags));
                report.Add(new ReportElement(Resource.LabelPrivateLabelDistributorCode, "PrivateLabelDistributorCode", device.PrivateLabelDistributorCode));
            }
            return new ReportSection(Resource.TabLabel, "HartUniversalDevice", report);
        }

        private void UpdateView()
        {
            UpdateView(device);
        }

        /// <summary>
        /// Does nothing for a null device. Unlike SetProxyDevice, this overwrites the sensor serial
        /// number even when read-only, then reapplies the read-only flag.
        /// </summary>
        public void UpdateView(HartUniversalDevice device)
        {
            if (device != null)
            {
                view.BtnReadEnabled = true;
                view.BtnWriteEnabled = true;

                view.DeviceId = device.DeviceIdNumber.ToString();
                view.ManufacturerIdCode = device.ManufacturerIdentificationCode.ToString();
                view.ManufacturerDeviceTypeCode = device.ManufacturerDeviceTypeCode.ToString();
                view.UniversalCommandRevision = device.UniversalCommandRevision.ToString();
                view.TransmitterSpecCmdRev = device.TransmitterSpecificCmdRevision.ToString();
                view.SoftwareRevision = device.SoftwareRevision.ToString();
                view.HardwareRevision = device.HardwareRevision.ToString();
                // Formatted as two-digit uppercase hex, e.g. 10 shows as "0x0A".
                view.DeviceFunctionFlags = "0x" + device.DeviceFunctionFlags.ToString("X2");
                view.PrivateLabelDistributorCode = device.PrivateLabelDistributorCode.ToString();

                // Editable fields are set last; through the view they can re-run the change
                // handlers, which compare against the device.
                view.PoolingAddress = device.PollingAddress.ToString();
                view.FinalAssemblyNumber = device.FinalAssemblyNumber.ToString();
                view.NumberOfPreambles = device.NumberOfPreambles.ToString();
                view.SensorSerialNumber = device.SensorSerialNumber.ToString();
                view.SensorSerialNumberReadOnly = sensorSerialNumberReadOnly;
            }
        }

        /// <summary>
        /// Write is enabled only while all four fields are valid, regardless of whether anything
        /// changed.
        /// </summary>
        private void UpdateViewAfterChange()
        {
            view.BtnWriteEnabled = DataValid;

            if (OnDataChanged != null)
                OnDataChanged(this, new EventArgs());
        }
    }
}
