/*
 * Implements the generic HART device plugin. It builds read, write and identification command
 * lists from HART universal commands, and it leaves editing state and the GUI to a Presenter. The
 * host supplies the device through IDevicePlugin.Device and the modem through SetPluginHost. The
 * plugin then subscribes to the host's end-of-read and end-of-write events so the presenter is
 * refreshed with the current device after each transaction. DeviceListCreator turns other plugin
 * types' ManufacturerId and DeviceType attributes into distinct devices to probe.
 * HartUniversalDeviceSerializeProxy carries the device fields; of its own members, only the
 * polling address, serial and assembly numbers, preambles and the two manufacturer codes are
 * written to XML.
 */
using System;
using System.Collections.Generic;
using InterfacesLib;
using CommandTransactionLib;
using System.Linq;
using PluginManager;
using SerializeHelper;
using CommonsLib;
using HartUniversalCommandsLib;
using FieldDeviceStatus = HartFrameLib.FieldDeviceStatus;

namespace HartUniversalDevicePlugin
{
    /// <summary>
    /// IsExtensionPlugin rejects any type carrying Generic = true, so this plugin never counts as
    /// an extension of itself or of another generic HART plugin.
    /// </summary>
    [PluginAssignment("Protocol", "Hart")]
    [PluginAssignment("Generic", true)]
    [PluginAssignment("Priority", 0)]
    public class DevicePlugin : IDevicePlugin, IHartUniversalDevicePluginAPI
    {
        private IPluginHost host;
        /// <summary>
        /// Current device. It starts as a fresh instance so status and identification code work
        /// before the host supplies one, and it is replaced only through the IDevicePlugin.Device
        /// setter.
        /// </summary>
        private HartUniversalDevice device = new HartUniversalDevice();
        private PluginGUI myGUI;
        private Presenter presenter;

        /// <summary>
        /// The device status is formatted with these providers. The short one turns a mask into one
        /// character per status bit, and the long one writes one line per set bit.
        /// </summary>
        private IFormatProvider shortFormatProvider = new FieldDeviceStatusShortFormatter();
        private IFormatProvider longFormatProvider = new FieldDeviceStatusLongFormatter();

        public DevicePlugin()
        {
            device = new HartUniversalDevice();
            myGUI = new PluginGUI();
            // The presenter is created after the GUI because it needs both the view and this
            // plugin.
            presenter = new Presenter(myGUI, this);
        }


        /// <summary>
        /// Subscriptions are forwarded to the presenter's OnDataChanged, so handlers are held by
        /// the presenter rather than by this class.
        /// </summary>
        public event EventHandler DataChanged
        {
            add
            {
                presenter.OnDataChanged += value;
            }

            remove
            {
                presenter.OnDataChanged -= value;
            }
        }

        public bool IsDataValid
        {
            get
            {
                return presenter.DataValid;
            }
        }

        public bool IsDataChanged
        {
            get
            {
                return presenter.DataChanged;
            }
        }

        /// <summary>
        /// Yields null until a host has been set. GetReadCommands and GetWriteCommands test for
        /// that and return an empty collection instead of building transactions.
        /// </summary>
        private IModem modem
        {
            get
            {
                return host == null ? null : host.Modem;
            }
        }

        #region IDevicePlugin Members

        ///<summary>
        /// Sets cached Device readed from strategies.
        ///</summary>
        IDevice IDevicePlugin.Device
        {
            set
            {
                // A null value or another device type is ignored and the previous device is kept.
                // When the value is accepted, the presenter receives the same instance, so both
                // work on one object.
                if (value != null && value is HartUniversalDevice)
                {
                    device = value as HartUniversalDevice;
                    presenter.Device = device;
                }
            }
        }

        /// <summary>
        /// Set Host callback.
        /// </summary>
        /// <param name="pluginHost">Host</param>
        public void SetPluginHost(IPluginHost pluginHost)
        {
            // Handlers are removed from the previous host before a new one is attached, so calling
            // this twice does not leave the old host raising events into this plugin.
            if (this.host != null)
            {
                this.host.OnStartRead -= new StartReadHandler(host_OnStartRead);
                this.host.OnStartWrite -= new StartWriteHandler(host_OnStartWrite);
                this.host.OnEndRead -= new EndReadHandler(UpdateView);
                this.host.OnEndWrite -= new EndWriteHandler(UpdateView);
            }
            if (pluginHost != null)
            {
                // The presenter gets the same host reference as the plugin.
                this.host = presenter.Host = pluginHost;
                this.host.OnStartRead += new StartReadHandler(host_OnStartRead);
                this.host.OnStartWrite += new StartWriteHandler(host_OnStartWrite);
                // The end of a read and the end of a write both refresh the view, because either
                // can change the cached device.
                this.host.OnEndRead += UpdateView;
                this.host.OnEndWrite += UpdateView;
            }
        }


        /// <summary>
        /// Pushes the current device, as filled by the finished transactions, into the presenter's
        /// view.
        /// </summary>
        private void UpdateView(object sender)
        {
            presenter.UpdateView(device);
        }

        private void host_OnStartWrite(object sender)
        {

        }

        private void host_OnStartRead(object sender)
        {

        }

        /// <summary>
        /// Get read commands to execute
        /// </summary>
        /// <returns>Array of read commands</returns>
        public ICollection<ICommand> GetReadCommands()
        {
            // Four long-frame transactions for commands 14, 15, 16 and 48 are returned in that
            // order. Each writes its response into the shared device instance.
            if (modem != null && device != null)
            {
                return new ICommand[] {
                    new HartLongCommandTransaction(modem, device, new Command14(device)) ,
                    new HartLongCommandTransaction(modem, device, new Command15(device)), 
                    new HartLongCommandTransaction(modem, device, new Command16(device)),
                    new HartLongCommandTransaction(modem, device, new Command48(device))
                };
            }
            else
                return CommandsCollection.Empty;
        }

        /// <summary>
        /// Get write commands to execute
        /// </summary>
        /// <returns>Array of write commands</returns>
        public ICollection<ICommand> GetWriteCommands()
        {
            if (modem != null && device != null)
            {
                // The values come from the presenter, which holds what the user edited, not from
                // the device. The polling address (Command6), final assembly number (Command19)
                // and preamble count (Command59) are sent on every write.
                List<ICommand> commands = new List<ICommand>(
                    new ICommand[] 
                    {   new HartLongCommandTransaction(modem, device, new Command6(device,presenter.PollingAddress)),
                        new HartLongCommandTransaction(modem,device,new Command19(device,presenter.FinalAssemblyNumber)),
                        new HartLongCommandTransaction(modem, device, new Command59(device, presenter.NumberOfPreambles))
                    });
                // The sensor serial number is written only when the edited value differs from the
                // device's value. For example, if the device holds 1000 and the presenter 1000,
                // three commands go out; if the presenter holds 1001, Command49 is added as a
                // fourth.
                if (presenter.SensorSerialNumber != device.SensorSerialNumber)
                {
                    commands.Add(new HartLongCommandTransaction(modem, device, new Command49(device, presenter.SensorSerialNumber)));
                }
                return commands;
            }
            else
                return CommandsCollection.Empty;
        }

        /// <summary>
        /// Report
        /// </summary>
        public ReportSection GetReportSection()
        {
            return presenter.GetReportSection();
        }

        /// <summary>
        /// Serialize configuration
        /// </summary>
        /// <returns>Dictionary serialized configuration</returns>
        public Dictionary<string, string> SaveConfig()
        {
            Dictionary<string, string> toReturn = new Dictionary<string, string>();
            return toReturn;
        }

        /// <summary>
        /// Deserialize configuration
        /// </summary>
        /// <param name="dValues">Dictionary with serialized configuration</param>
        public void LoadConfig(Dictionary<string, string> dValues)
        {

        }

        #endregion IDevicePlugin Members

        #region IDeviceIdentificationPlugin Members

        public string Name
        {
            get
            {
                return HartUniversalDevicePlugin.Resources.Resource.PluginName;
            }
        }

        IDevice IDeviceIdentificationPlugin.Device
        {
            get
            {
                return device;
            }
        }

        /// <summary>
        /// Probes short-frame polling addresses 0 through 15 with Command0. Each probe gets its own
        /// fresh device so responses do not overwrite each other, and each is labelled with its
        /// address, such as "Address: 3". This overload reads host.Modem directly instead of the
        /// null-checking modem property, so SetPluginHost must have been called first.
        /// </summary>
        public List<ICommand> GetIdentificationCommands()
        {
            List<ICommand> toReturn = new List<ICommand>();
            for (byte i = 0; i <= 15; i++)
            {
                HartUniversalDevice dev = new HartUniversalDevice();
                toReturn.Add(new HartShortCommandTransaction(host.Modem, dev, new Command0(dev, i), string.Format("{0}: {1}", Resources.Resource.Address, i)));
            }
            return toReturn;
        }

        /// <summary>
        /// Builds one transaction per distinct (manufacturer, device type) pair declared by the
        /// given plugin types, in the order DeviceListCreator yields them.
        /// </summary>
        public List<ICommand> GetIdentificationCommands(Type[] availablePlugins)
        {
            DeviceListCreator creator = new DeviceListCreator();
            HartUniversalDevice[] devices = creator.GetDevices(availablePlugins);
            return creator.GetCommandsFromDevices(devices, modem).ToList<ICommand>();
        }

        public bool IsExtensionPlugin(Type plugin)
        {
            // A plugin type counts as an extension when it is a non-generic HART device plugin
            // with the current device's manufacturer and either the same DeviceType or no
            // DeviceType at all. For a device with manufacturer 0x26 and type 0x05, a plugin with
            // ManufacturerId 0x26 and no DeviceType matches; one with DeviceType 0x06 does not.
            return Plugin.Implements<IDevicePlugin>(plugin)
                && Plugin.HasAttribute(plugin, "Protocol", "Hart")
                && !Plugin.HasAttribute(plugin, "Generic", true)
                && Plugin.HasAttribute(plugin, "ManufacturerId", device.ManufacturerIdentificationCode)
                && (Plugin.HasAttribute(plugin, "DeviceType", device.ManufacturerDeviceTypeCode) || !Plugin.HasAttribute(plugin, "DeviceType"));
        }

        public void Accept(PluginVisitor visitor)
        {
            // Only visitors implementing the HART-specific interface are dispatched to; any other
            // visitor is ignored.
            IHartUniversalDevicePluginVisitor hartVisitor = visitor as IHartUniversalDevicePluginVisitor;
            if (hartVisitor != null)
            {
                hartVisitor.Visit(this);
            }
        }

        #endregion

        #region IPlugin Members

        public object Gui
        {
            get
            {
                return myGUI;
            }
        }

        public object DeviceProxy
        {
            get
            {
                return presenter.GetProxyDevice();
            }
            set
            {
                // The cast throws if the value is not a ProxyViewKeeper, and a null value fails
                // when Views is read. Every HartUniversalDeviceSerializeProxy among the views is
                // handed to the presenter, and other proxy kinds are skipped.
                ProxyViewKeeper proxyViewKeeper = (ProxyViewKeeper)value;

                foreach (SerializeProxyDevice proxyDevice in proxyViewKeeper.Views)
                {
                    if (proxyDevice is HartUniversalDeviceSerializeProxy)
                    {
                        presenter.SetProxyDevice(proxyDevice);
                    }
                }
            }
        }

        public string GetShortDeviceStatus()
        {
            // The short formatter reads the resource mask as one character per status bit from the
            // highest bit down, writing '-' for each clear bit.
            return device.DeviceStatus.ToString(HartUniversalDevicePlugin.Resources.Resource.ShortStatusMask, shortFormatProvider);
        }

        public string GetLongDeviceStatus()
        {
            // The long formatter splits this format at '|' into the prefix "- " and the suffix
            // "\r\n", so each set bit becomes a line such as "- description". A status with no
            // bits set yields a single line from the status's own text.
            return device.DeviceStatus.ToString("- |\r\n", longFormatProvider);
        }

        public bool Verify(object proxyViewKeeper)
        {
            // Both codes default to 0, so with no matching proxy the device is compared against
            // (0, 0). There is no break, so the last HartUniversalDeviceSerializeProxy in the list
            // decides.
            byte man_id = 0, dev_id = 0;
            var proxies = ((ProxyViewKeeper)proxyViewKeeper).Views;
            foreach (SerializeProxyDevice proxy in proxies)
            {
                if (proxy is HartUniversalDeviceSerializeProxy)
                {
                    man_id = (proxy as HartUniversalDeviceSerializeProxy).ManufacturerIdentificationCode;
                    dev_id = (proxy as HartUniversalDeviceSerializeProxy).ManufacturerDeviceTypeCode;
                }
            }
            // True only when both the manufacturer and device type codes equal those of the
            // current device.
            if (man_id == this.device.ManufacturerIdentificationCode && dev_id == this.device.ManufacturerDeviceTypeCode)
                return true;
            else
                return false;
        }

        public IDevice CreateDevice(object proxyViewKeeper)
        {
            byte man_id = 0, dev_id = 0;
            // Unlike Verify, this stops at the first matching proxy. Without one it creates a
            // device with codes (0, 0).
            var proxies = ((ProxyViewKeeper)proxyViewKeeper).Views;
            foreach (SerializeProxyDevice proxy in proxies)
            {
                if (proxy is HartUniversalDeviceSerializeProxy)
                {
                    man_id = (proxy as HartUniversalDeviceSerializeProxy).ManufacturerIdentificationCode;
                    dev_id = (proxy as HartUniversalDeviceSerializeProxy).ManufacturerDeviceTypeCode;
                    break;
                }
            }
            // The new device is returned to the caller and is not assigned to this plugin's device
            // field.
            return new HartUniversalDevice(man_id, dev_id);
        }
        #endregion

        #region IHartUniversalDevicePluginAPI Members

        /// <summary>
        /// Forwarded to the presenter, which owns the editing state of the sensor serial number
        /// field.
        /// </summary>
        public bool SensorSerialNumberReadOnly
        {
            get
            {
                return presenter.SensorSerialNumberReadOnly;
            }
            set
            {
                presenter.SensorSerialNumberReadOnly = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Converts plugin types into HART devices to probe, and devices into command transactions.
    /// </summary>
    public class DeviceListCreator
    {
        private DeviceComparer myComparer = new DeviceComparer();

        public DeviceListCreator()
        {

        }

        public CommandTransaction[] GetCommandsFromDevices(HartUniversalDevice[] devices, IModem modem)
        {
            // One SpecCommand per device, in the same order as the input array.
            return devices.Select(d => { return GetCommandFromDevice(d, modem); }).ToArray();
        }

        public HartUniversalDevice[] GetDevices(Type[] assemblies)
        {
            // Flattens the device arrays produced for each type, then removes duplicates by
            // manufacturer and device type code. Distinct keeps the first occurrence, so two
            // plugins both declaring (0x26, 0x05) give one device.
            return assemblies.SelectMany(a => { return GetDevice(a); }).Distinct(myComparer).ToArray();
        }

        private CommandTransaction GetCommandFromDevice(HartUniversalDevice hartDevice, IModem modem)
        {
            return new SpecCommand(modem, hartDevice);
        }

        private HartUniversalDevice[] GetDevice(Type assembly)
        {
            // A type must carry all three attributes; any other type contributes an empty array.
            if (Plugin.HasAttribute(assembly, "ManufacturerId") &&
                Plugin.HasAttribute(assembly, "DeviceType") &&
                Plugin.HasAttribute(assembly, "Protocol", "Hart"))
            {
                object[] ManId = Plugin.GetAttributeValues(assembly, "ManufacturerId");
                object[] DevType = Plugin.GetAttributeValues(assembly, "DeviceType");
                // Only the first ManufacturerId value is used. Each DeviceType value yields its
                // own device, so ManufacturerId 0x26 with DeviceType values 0x05 and 0x06 gives
                // (0x26, 0x05) and (0x26, 0x06). The attribute values are unboxed to byte, so a
                // value boxed as another type throws InvalidCastException.
                byte manufacturerId = (byte)ManId[0];
                return DevType.Select(deviceType => { return new HartUniversalDevice(manufacturerId, (byte)deviceType); }).ToArray();
            }
            else
                return new HartUniversalDevice[] { };
        }

        /// <summary>
        /// Equality uses only the two identification codes, ignoring all other device state, so
        /// Distinct treats devices with the same pair as one.
        /// </summary>
        private class DeviceComparer : IEqualityComparer<HartUniversalDevice>
        {
            #region IEqualityComparer<HartDevice> Members

            public bool Equals(HartUniversalDevice x, HartUniversalDevice y)
            {
                return x.ManufacturerDeviceTypeCode == y.ManufacturerDeviceTypeCode && x.ManufacturerIdentificationCode == y.ManufacturerIdentificationCode;
            }

            public int GetHashCode(HartUniversalDevice obj)
            {
                // XOR of two bytes gives a hash in 0 to 255, and equal pairs always hash alike.
                // For example, (0x26, 0x05) gives 0x23. Swapped pairs collide, and Equals then
                // tells them apart.
                return obj.ManufacturerDeviceTypeCode ^ obj.ManufacturerIdentificationCode;
            }

            #endregion
        }

    }

    /// <summary>
    /// XML-serializable snapshot of a HART universal device, passed between the plugin and the
    /// presenter through ProxyViewKeeper. Verify and CreateDevice read its manufacturer codes.
    /// </summary>
    public class HartUniversalDeviceSerializeProxy : SerializeProxyDevice, IHartUniversalDevice
    {
        #region IHartUniversalDevice Members

        [System.Xml.Serialization.XmlElement]
        public byte pollingAddress;
        [System.Xml.Serialization.XmlElement]
        public uint sensorSerialNumber;
        [System.Xml.Serialization.XmlElement]
        public uint finalAssemblyNumber;
        [System.Xml.Serialization.XmlElement]
        public byte numberOfPreambles = 5;

        /// <summary>
        /// The address is kept only in memory and is not written to XML.
        /// </summary>
        private byte[] address;
        [System.Xml.Serialization.XmlIgnore]
        public virtual byte[] Address
        {
            get
            {
                return address;
            }
            set
            {
                address = value;
            }
        }
        
        private byte alarmSelectCode;
        [System.Xml.Serialization.XmlIgnore]
        public byte AlarmSelectCode
        {
            get { return alarmSelectCode; }
            set { alarmSelectCode = value; }
        }

        private _24BitUInt analogOutputFixed;
        [System.Xml.Serialization.XmlIgnore]
        public _24BitUInt AnalogOutputFixed
        {
            get { return analogOutputFixed; }
            set { analogOutputFixed = value; }
        }

        private _24BitUInt analogOutputSaturated;
        [System.Xml.Serialization.XmlIgnore]
        public _24BitUInt AnalogOutputSaturated
        {
            get { return analogOutputSaturated; }
            set { analogOutputSaturated = value; }
        }

        private float current;
        [System.Xml.Serialization.XmlIgnore]
        public float Current
        {
            get { return current; }
            set { current = value; }
        }

        private float dampingValue;
        [System.Xml.Serialization.XmlIgnore]
        public float DampingValue
        {
            get { return dampingValue; }
            set { dampingValue = value; }
        }


        private DateTime date;
        [System.Xml.Serialization.XmlIgnore]
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        private PackedAscii descriptor;
        [System.Xml.Serialization.XmlIgnore]
        public virtual PackedAscii Descriptor
        {
            get { return descriptor; }
            set { descriptor = value; }
        }

        private byte deviceFunctionFlags;
        [System.Xml.Serialization.XmlIgnore]
        public byte DeviceFunctionFlags
        {
            get { return deviceFunctionFlags; }
        }

        private Int32 deviceIdNumber;
        [System.Xml.Serialization.XmlIgnore]
        public Int32 DeviceIdNumber
        {
            get { return deviceIdNumber; }
            set { deviceIdNumber = value; }
        }

        private IFormattable deviceStatus;
        [System.Xml.Serialization.XmlIgnore]
        public IFormattable DeviceStatus
        {
            get { return deviceStatus; }
        }

        private FieldDeviceStatus fieldDeviceStatus;
        [System.Xml.Serialization.XmlIgnore]
        public FieldDeviceStatus FieldDeviceStatus
        {
            get { return fieldDeviceStatus; }
            set { fieldDeviceStatus = value; }
        }


        [System.Xml.Serialization.XmlIgnore]
        public uint FinalAssemblyNumber
        {
            get { return finalAssemblyNumber; }
            set { finalAssemblyNumber = value; }
        }

        private float fourthVariable;
        [System.Xml.Serialization.XmlIgnore]
        public float FourthVariable
        {
            get { return fourthVariable; }
            set { fourthVariable = value; }
        }

        private UnitsCodes fVUnitsCode;
        [System.Xml.Serialization.XmlIgnore]
        public UnitsCodes FVUnitsCode
        {
            get { return fVUnitsCode; }
            set { fVUnitsCode = value; }
        }

        private byte hardwareRevision;
        [System.Xml.Serialization.XmlIgnore]
        public byte HardwareRevision
        {
            get { return hardwareRevision; }
            set { hardwareRevision = value; }
        }

        private float lowerRangeValue;
        [System.Xml.Serialization.XmlIgnore]
        public float LowerRangeValue
        {
            get { return lowerRangeValue; }
            set { lowerRangeValue = value; }
        }

        private float lowerSensorLimit;
        [System.Xml.Serialization.XmlIgnore]
        public float LowerSensorLimit
        {
            get { return lowerSensorLimit; }
            set { lowerSensorLimit = value; }
        }

        private byte manufacturerDeviceTypeCode;
        /// <summary>
        /// Serialized so that Verify and CreateDevice can recover the device type from a saved
        /// proxy.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public byte ManufacturerDeviceTypeCode
        {
            get { return manufacturerDeviceTypeCode; }
            set { manufacturerDeviceTypeCode = value; }
        }

        private byte manufacturerIdentificationCode;
        /// <summary>
        /// Serialized so that Verify and CreateDevice can recover the manufacturer from a saved
        /// proxy.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public byte ManufacturerIdentificationCode
        {
            get { return manufacturerIdentificationCode; }
            set { manufacturerIdentificationCode = value; }
        }

        private PackedAscii message;
        [System.Xml.Serialization.XmlIgnore]
        public PackedAscii Message
        {
            get { return message; }
            set { message = value; }
        }

        private float minimumSpan;
        [System.Xml.Serialization.XmlIgnore]
        public float MinimumSpan
        {
            get { return minimumSpan; }
            set { minimumSpan = value; }
        }

        /// <summary>
        /// Wraps the serialized numberOfPreambles field. It is excluded from XML so the value is
        /// not written a second time.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public byte NumberOfPreambles
        {
            get { return numberOfPreambles; }
            set { numberOfPreambles = value; }
        }


        private OperatingModeCodes operatingMode1;
        [System.Xml.Serialization.XmlIgnore]
        public OperatingModeCodes OperatingMode1
        {
            get { return operatingMode1; }
            set { operatingMode1 = value; }
        }

        private OperatingModeCodes operatingMode2;
        [System.Xml.Serialization.XmlIgnore]
        public OperatingModeCodes OperatingMode2
        {
            get { return operatingMode2; }
            set { operatingMode2 = value; }
        }

        private float percentOfRange;
        [System.Xml.Serialization.XmlIgnore]
        public float PercentOfRange
        {
            get { return percentOfRange; }
            set { percentOfRange = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public byte PollingAddress
        {
            get { return pollingAddress; }
            set { pollingAddress = value; }
        }

        private float primaryVariable;
        [System.Xml.Serialization.XmlIgnore]
        public float PrimaryVariable
        {
            get { return primaryVariable; }
            set { primaryVariable = value; }
        }

        private byte privateLabelDistributorCode;
        [System.Xml.Serialization.XmlIgnore]
        public byte PrivateLabelDistributorCode
        {
            get { return privateLabelDistributorCode; }
            set { privateLabelDistributorCode = value; }
        }

        private UnitsCodes pVUnitsCode;
        [System.Xml.Serialization.XmlIgnore]
        public UnitsCodes PVUnitsCode
        {
            get { return pVUnitsCode; }
            set { pVUnitsCode = value; }
        }

        private float secondVariable;
        [System.Xml.Serialization.XmlIgnore]
        public float SecondVariable
        {
            get { return secondVariable; }
            set { secondVariable = value; }
        }

        private UnitsCodes sensorLimitUnitsCode;
        [System.Xml.Serialization.XmlIgnore]
        public UnitsCodes SensorLimitUnitsCode
        {
            get { return sensorLimitUnitsCode; }
            set { sensorLimitUnitsCode = value; }
        }

        /// <summary>
        /// Wraps the serialized sensorSerialNumber field, which GetWriteCommands compares against
        /// the device to decide whether Command49 is sent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public uint SensorSerialNumber
        {
            get { return sensorSerialNumber; }
            set { sensorSerialNumber = value; }
        }

        private byte softwareRevision;
        [System.Xml.Serialization.XmlIgnore]
        public byte SoftwareRevision
        {
            get { return softwareRevision; }
            set { softwareRevision = value; }
        }

        private UnitsCodes sVUnitsCode;
        [System.Xml.Serialization.XmlIgnore]
        public UnitsCodes SVUnitsCode
        {
            get { return sVUnitsCode; }
            set { sVUnitsCode = value; }
        }

        private PackedAscii tag;
        [System.Xml.Serialization.XmlIgnore]
        public PackedAscii Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        private float thirdVariable;
        [System.Xml.Serialization.XmlIgnore]
        public float ThirdVariable
        {
            get { return thirdVariable; }
            set { thirdVariable = value; }
        }

        private TransferFunctionCodes transferFunctionCode;
        [System.Xml.Serialization.XmlIgnore]
        public TransferFunctionCodes TransferFunctionCode
        {
            get { return transferFunctionCode; }
            set { transferFunctionCode = value; }
        }

        private byte transmitterSpecificCmdRevision;
        [System.Xml.Serialization.XmlIgnore]
        public byte TransmitterSpecificCmdRevision
        {
            get { return transmitterSpecificCmdRevision; }
            set { transmitterSpecificCmdRevision = value; }
        }

        private byte[] transmitterSpecificStatus;
        [System.Xml.Serialization.XmlIgnore]
        public byte[] TransmitterSpecificStatus
        {
            get { return transmitterSpecificStatus; }
            set { transmitterSpecificStatus = value; }
        }

        private UnitsCodes tVUnitsCode;
        [System.Xml.Serialization.XmlIgnore]
        public UnitsCodes TVUnitsCode
        {
            get { return tVUnitsCode; }
            set { tVUnitsCode = value; }
        }

        private byte universalCommandRevision;
        [System.Xml.Serialization.XmlIgnore]
        public byte UniversalCommandRevision
        {
            get { return universalCommandRevision; }
            set { universalCommandRevision = value; }
        }

        private float upperRangeValue;
        [System.Xml.Serialization.XmlIgnore]
        public float UpperRangeValue
        {
            get { return upperRangeValue; }
            set { upperRangeValue = value; }
        }

        private float upperSensorLimit;
        [System.Xml.Serialization.XmlIgnore]
        public float UpperSensorLimit
        {
            get { return upperSensorLimit; }
            set { upperSensorLimit = value; }
        }

        private byte writeProtectCode;
        [System.Xml.Serialization.XmlIgnore]
        public byte WriteProtectCode
        {
            get { return writeProtectCode; }
            set { writeProtectCode = value; }
        }

        #endregion
    }
}
