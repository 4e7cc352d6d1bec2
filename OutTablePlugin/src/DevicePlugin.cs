/*
 * Shows and edits a HART device's output table as a tab in a plugin host, and carries that table
 * through XML via `OutTableDeviceSerializeProxy`. The device object arrives through one of the two
 * `Visit` methods and is shared with the `Presenter`, which owns the GUI logic and builds the
 * table commands. A read has two stages. `GetReadCommands` arms a flag and returns a single
 * `Command148` transaction. When the host later raises `OnEndRead`, `ReadTable` consumes the flag
 * and, if the device reported records, queues the presenter's table-read commands with
 * `UpdateView` as the completion callback. Writes come from the presenter only when its data is
 * both changed and valid.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using CommandTransactionLib;
using HartUniversalCommandsLib;
using InterfacesLib;
using Li24HartCommandsLib;
using CommonsLib;
using System.Drawing;
using Li24HartDevicePlugin;
using APT2kDevicePlugin;
using TablePluginGui;
using SerializeHelper;
using OutTablePlugin.Resources;
using Resource = OutTablePlugin.Resources.Resource;
using Point = CommonsLib.Point;
using SensorTypes = Li24HartCommandsLib.SensorTypes;
using ICommand = CommandTransactionLib.ICommand;

namespace OutTablePlugin
{
    /// <summary>
    /// The host matches plugins against these assignment attributes. `DeviceType` appears twice, so
    /// this plugin is assigned to two device types under the same manufacturer id.
    /// </summary>
    [PluginAssignmentAttribute("ManufacturerId", (byte) 188)]
    [PluginAssignmentAttribute("Priority", 6)]
    [PluginAssignmentAttribute("DeviceType", (byte) 121)]
    [PluginAssignmentAttribute("Protocol", "Hart")]
    [PluginAssignmentAttribute("DeviceType", (byte) 122)]
    public class DevicePlugin : IDevicePlugin, ILi24DevicePluginVisitor, IAPT2kDevicePluginVisitor
    {
        private static readonly CommandTransactionLib.ICommand[] EmptyCommandList = new CommandTransactionLib.ICommand[0];

        /// <summary>
        /// Null until a `Visit` call assigns it. `GetReportSection`, `GetCommandForReadTableInfo`
        /// and `ReadTable` all dereference it without a check.
        /// </summary>
        private Li24HartCommandsLib.Li24HartDevice device;

        /// <summary>
        /// Kept so the `OnEndRead` subscription can be removed again when `SetPluginHost` replaces
        /// the host.
        /// </summary>
        private IPluginHost host;

        private PluginGui myGUI;

        private Presenter presenter;

        private Dictionary<string, string> lConfigValues;

        /// <summary>
        /// Pairs one `GetReadCommands` call with the next `OnEndRead` event, so the table is
        /// fetched only after this plugin's own info command has run.
        /// </summary>
        private bool readTable;

        /// <summary>
        /// The presenter wraps the same GUI instance that the `Gui` property hands to the host.
        /// </summary>
        public DevicePlugin()
        {
            myGUI = new PluginGui();
            presenter = new Presenter(myGUI);
            lConfigValues = new Dictionary<string, string>();
            myGUI.TabLabel = Resource.TabLabel;
            myGUI.Icon = (Image) Resource.format_indent_less;
        }

        #region IDevicePlugin Members

        /// <summary>
        /// The setter discards the value; the device is supplied through the visitor methods
        /// instead.
        /// </summary>
        CommandTransactionLib.IDevice IDevicePlugin.Device
        {
            set {}
        }

        private IModem modem
        {
            get { return host == null ? null : host.Modem; }
        }

        /// <summary>
        /// The flag is set before the command is returned, so it is already armed when the host
        /// finishes the read and fires `OnEndRead`.
        /// </summary>
        ICollection<ICommand> IDevicePlugin.GetReadCommands()
        {
            SetupReadTable();
            return new CommandTransactionLib.ICommand[] { GetCommandForReadTableInfo() };
        }

        ICollection<ICommand> IDevicePlugin.GetWriteCommands()
        {
            // If either check fails, nothing is written and the shared empty collection is
            // returned.
            return presenter.IsDataChanged && presenter.IsDataValid
                       ? presenter.GetCommandsForWriteTable()
                       : CommandsCollection.Empty;
        }

        /// <summary>
        /// Builds one row per record and then three summary rows. Records are labelled from 1. For
        /// example, record 0 with X=4 and Y=20 gives label "1" and the text "x:4 y:20" in both
        /// value columns.
        /// </summary>
        ReportSection IDevicePlugin.GetReportSection()
        {
            List<ReportElement> l_RepElement = new List<ReportElement>();
            
            for (int i = 0; i < device.OutTableInfo.NoOfRecords; i++)
            {
                l_RepElement.Add(new ReportElement((i + 1).ToString(), "", "x:" + device.OutTable[i].X.ToString() + " y:" + device.OutTable[i].Y.ToString(), "x:" + device.OutTable[i].X.ToString() + " y:" + device.OutTable[i].Y.ToString()));                                                                     
            }
            
            l_RepElement.Add(new ReportElement(Resource.StatusInfo, "StatusInfo", device.OutTableInfo.Status.ToString(), device.OutTableInfo.Status));
            l_RepElement.Add(new ReportElement(Resource.Status, "Status", device.OutTableStatus.ToString(), device.OutTableStatus));
            l_RepElement.Add(new ReportElement(Resource.Dimensions, "Dimensions", device.OutTableInfo.NoOfRecords.ToString(), device.OutTableInfo.NoOfRecords));

            return new ReportSection(myGUI.TabLabel,"",l_RepElement);
        }

        /// <summary>
        /// The old host's handler is detached first, so a replaced host can no longer trigger
        /// `ReadTable`. Passing null just detaches it.
        /// </summary>
        void IDevicePlugin.SetPluginHost(IPluginHost pluginHost)
        {
            if (host != null)
            {
                host.OnEndRead -= ReadTable;
            }

            host = pluginHost;
            presenter.Host = pluginHost;

            if (pluginHost != null)
            {
                host.OnEndRead += ReadTable;
            }
        }

        /// <summary>
        /// Subscribers are stored on the presenter's event, not on this class.
        /// </summary>
        public event EventHandler DataChanged
        {
            add { presenter.OnDataChanged += value; }
            remove { presenter.OnDataChanged -= value; }
        }

        bool IDevicePlugin.IsDataValid
        {
            get { return presenter.IsDataValid; }
        }

        bool IDevicePlugin.IsDataChanged
        {
            get { return presenter.IsDataChanged; }
        }

        public void Accept(PluginVisitor visitor)
        {}

        public object Gui
		{
			get { return myGUI; }
		}

        #endregion

        #region IPlugin Members

        /// <summary>
        /// Nothing is persisted: `SaveConfig` returns a new empty dictionary each call, and
        /// `LoadConfig` ignores its input.
        /// </summary>
        Dictionary<string, string> IPlugin.SaveConfig()
        {
            return new Dictionary<string, string>();
        }

        void IPlugin.LoadConfig(Dictionary<string, string> dValues)
        {}

        string IPlugin.Name
        {
            get { return "OutTablePlugin"; }
        }

        #endregion

        #region ILi24DevicePluginVisitor Members

        /// <summary>
        /// The presenter receives the same device reference, so values read into the device are
        /// visible to both.
        /// </summary>
        public void Visit(ILi24HartDevicePlugin plugin)
        {
            device = plugin.Device;

            presenter.Device = device;
        }

        #endregion

        #region IAPT2kDevicePluginVisitor Members

        public void Visit(IAPT2kDevicePlugin plugin)
        {
            device = plugin.Device;

            presenter.Device = device;
        }

        #endregion

        #region PluginCommands

        private ICommand GetCommandForReadTableInfo()
        {
            // Sent as a long-frame transaction over the host's modem, so `SetPluginHost` must have
            // been called with a non-null host first.
            ICommand command = new HartLongCommandTransaction(host.Modem, device,
                                                          new Command148(device, 0, 0, 0, 0));

            return command;
        }

        #endregion

        #region Misc

        private void SetupReadTable()
        {
            readTable = true;
        }

        /// <summary>
        /// Clearing the flag before the record check means later end-of-read events do nothing
        /// until `GetReadCommands` arms it again. With zero records, no table commands are issued
        /// and `UpdateView` is not called from here.
        /// </summary>
        private void ReadTable(object sender)
        {
            if (readTable)
            {
                readTable = false;

                if (device.OutTableInfo.NoOfRecords > 0)
                {
                    host.DoCommands(presenter.GetCommandsForReadTable(), presenter.UpdateView);
                }
            }
        }

        #endregion

        #region XML serialize

    	///<summary>
    	/// Plugin specific serializer
		///</summary>
		public object DeviceProxy
		{
			// Serialization goes through the presenter, which holds the device state.
			get { return presenter.GetDeviceProxy(); }

			set
			{
				// The value must be a `ProxyViewKeeper`, or this cast throws. Every view of the
				// out-table proxy type is passed to the presenter in turn; views of other types
				// are skipped.
				ProxyViewKeeper lKeeper = (ProxyViewKeeper)value;

				foreach (SerializeHelper.SerializeProxyDevice lView in lKeeper.Views)
				{
					if (lView is OutTableDeviceSerializeProxy)
					{
						presenter.SetDeviceProxy(lView);
					}
				}
			}
		}

        #endregion
    }

	/// <summary>
	/// For use by XmlSerializer
	/// </summary>
	public class OutTableDeviceSerializeProxy : SerializeProxyDevice, ILi24HartDevice
	{		
		//From Li24HartDevice
		[XmlIgnore]
		public string deviceStatus;
		/// <summary>
		/// Like `deviceStatus` above, every field carried over from the device interface is marked
		/// `XmlIgnore`. They exist only to back the interface properties, so `XmlSerializer` writes
		/// none of them.
		/// </summary>
		[XmlIgnore]
		public InputRanges inputRange;
		[XmlIgnore]
		public SensorConnections sensorConnection;
		[XmlIgnore]
		public CJCTypes cJCType;
		[XmlIgnore]
		public SensorTypes sensorType;
		[XmlIgnore]
		public MeasureTypeCodes measureType;
		[XmlIgnore]
		public UnitsCodes externalCJCUnit;
		[XmlIgnore]
		public float externalCJCValue;
		[XmlIgnore]
		public UnitsCodes biasUnit;
		[XmlIgnore]
		public float biasChan0;
		[XmlIgnore]
		public float biasChan1;
		[XmlIgnore]
		public UnitsCodes wireResCompUnit;
		[XmlIgnore]
		public float wireResComp0;
		[XmlIgnore]
		public float wireResComp1;
		[XmlIgnore]
		public IMode iMode;
		[XmlIgnore]
		public SSModFlags alarmMask;
		[XmlIgnore]
		public float customAlarmCurrent;
		[XmlIgnore]
		public float lowCurrentLimit;
		[XmlIgnore]
		public float highCurrentLimit;
		[XmlIgnore]
		public SSModFlags sSMod;
		[XmlIgnore]
		public ds33Status pVStatus;
		[XmlIgnore]
		public ds33Status sV1Status;
		[XmlIgnore]
		public ds33Status sV2Status;
		[XmlIgnore]
		public ds33Status iStatus;
		[XmlIgnore]
		public ds33Status compBlockCh1Status;
		[XmlIgnore]
		public ds33Status compBlockCh2Status;
		[XmlIgnore]
		public ds33Status inputBlockCh1Status;
		[XmlIgnore]
		public ds33Status inputBlockCh2Status;
		[XmlIgnore]
		public ds33Status inputBlockCJCStatus;
		[XmlIgnore]
		public ds33Status cJCBlockCh1Status;
		[XmlIgnore]
		public ds33Status cJCBlockCh2Status;

		// From IUserTableDevice
		[XmlElement]
		public Point[] outTable = null;
		/// <summary>
		/// Only `outTable`, marked `XmlElement` above, is serialized. The remaining table fields
		/// keep their defaults unless code assigns them.
		/// </summary>
		[XmlIgnore]
		public Point[] linTable;
		[XmlIgnore]
		public UnitsCodes pVUnitsCode;
		[XmlIgnore]
		public UserTableInfo linTableInfo;
		[XmlIgnore]
		public UserTableInfo outTableInfo;
		[XmlIgnore]
		public UserTableStatusFlags outTableStatus;
		[XmlIgnore]
		public UserTableStatusFlags linTableStatus;

		#region DeviceProxy

		/// <summary>
		/// The wrapper properties are also marked `XmlIgnore`, so each value is kept out of the XML
		/// under both its field and its property name.
		/// </summary>
		[XmlIgnore]
		public string DeviceStatus
		{
			get { return deviceStatus; }
			set { deviceStatus = value; }
		}

		[XmlIgnore]
		public InputRanges InputRange
		{
			get { return inputRange; }
			set { inputRange = value; }
		}

		[XmlIgnore]
		public SensorConnections SensorConnection
		{
			get { return sensorConnection; }
			set { sensorConnection = value; }
		}

		[XmlIgnore]
		public CJCTypes CJCType
		{
			get { return cJCType; }
			set { cJCType = value; }
		}

		[XmlIgnore]
		public SensorTypes SensorType
		{
			get { return sensorType; }
			set { sensorType = value; }
		}

		[XmlIgnore]
		public MeasureTypeCodes MeasureType
		{
			get { return measureType; }
			set { measureType = value; }
		}

		[XmlIgnore]
		public UnitsCodes ExternalCJCUnit
		{
			get { return externalCJCUnit; }
			set { externalCJCUnit = value; }
		}

		[XmlIgnore]
		public float ExternalCJCValue
		{
			get { return externalCJCValue; }
			set { externalCJCValue = value; }
		}

		[XmlIgnore]
		public UnitsCodes BiasUnit
		{
			get { return biasUnit; }
			set { biasUnit = value; }
		}

		[XmlIgnore]
		public float BiasChan0
		{
			get { return biasChan0; }
			set { biasChan0 = value; }
		}

		[XmlIgnore]
		public float BiasChan1
		{
			get { return biasChan1; }
			set { biasChan1 = value; }
		}

		[XmlIgnore]
		public UnitsCodes WireResCompUnit
		{
			get { return wireResCompUnit; }
			set { wireResCompUnit = value; }
		}

		[XmlIgnore]
		public float WireResComp0
		{
			get { return wireResComp0; }
			set { wireResComp0 = value; }
		}

		[XmlIgnore]
		public float WireResComp1
		{
			get { return wireResComp1; }
			set { wireResComp1 = value; }
		}

		[XmlIgnore]
		public Li24HartCommandsLib.IMode IMode
		{
			get { return iMode; }
			set { iMode = value; }
		}

		[XmlIgnore]
		public SSModFlags AlarmMask
		{
			get { return alarmMask; }
			set { alarmMask = value; }
		}

		[XmlIgnore]
		public float CustomAlarmCurrent
		{
			get { return customAlarmCurrent; }
			set { customAlarmCurrent = value; }
		}

		[XmlIgnore]
		public float LowCurrentLimit
		{
			get { return lowCurrentLimit; }
			set { lowCurrentLimit = value; }
		}

		[XmlIgnore]
		public float HighCurrentLimit
		{
			get { return highCurrentLimit; }
			set { highCurrentLimit = value; }
		}

		[XmlIgnore]
		public SSModFlags SSMod
		{
			get { return sSMod; }
			set { sSMod = value; }
		}


		[XmlIgnore]
		public ds33Status PVStatus
		{
			get { return pVStatus; }
			set { pVStatus = value; }
		}

		[XmlIgnore]
		public ds33Status SV1Status
		{
			get { return sV1Status; }
			set { sV1Status = value; }
		}

		[XmlIgnore]
		public ds33Status SV2Status
		{
			get { return sV2Status; }
			set { sV2Status = value; }
		}

		[XmlIgnore]
		public ds33Status IStatus
		{
			get { return iStatus; }
			set { iStatus = value; }
		}

		[XmlIgnore]
		public ds33Status CompBlockCh1Status
		{
			get { return compBlockCh1Status; }
			set { compBlockCh1Status = value; }
		}

		[XmlIgnore]
		public ds33Status CompBlockCh2Status
		{
			get { return compBlockCh2Status; }
			set { compBlockCh2Status = value; }
		}

		[XmlIgnore]
		public ds33Status InputBlockCh1Status
		{
			get { return inputBlockCh1Status; }
			set { inputBlockCh1Status = value; }
		}

		[XmlIgnore]
		public ds33Status InputBlockCh2Status
		{
			get { return inputBlockCh2Status; }
			set { inputBlockCh2Status = value; }
		}

		[XmlIgnore]
		public ds33Status InputBlockCJCStatus
		{
			get { return inputBlockCJCStatus; }
			set { inputBlockCJCStatus = value; }
		}

		[XmlIgnore]
		public ds33Status CJCBlockCh1Status
		{
			get { return cJCBlockCh1Status; }
			set { cJCBlockCh1Status = value; }
		}

		[XmlIgnore]
		public ds33Status CJCBlockCh2Status
		{
			get { return cJCBlockCh2Status; }
			set { cJCBlockCh2Status = value; }
		}

		[XmlIgnore]
		public Point[] OutTable
		{
			// When no table was loaded, this returns a new 60-element array on every call without
			// storing it. Writes into that array are therefore lost.
			get { return outTable == null ? new Point[60] : outTable; }
		}

		[XmlIgnore]
		public Point[] LinTable
		{
			// There is no setter; the value comes from the public field.
			get { return linTable; }
		}

		[XmlIgnore]
		public UnitsCodes PVUnitsCode
		{
			get { return pVUnitsCode; }
		}

		[XmlIgnore]
		public UserTableInfo LinTableInfo
		{
			get { return linTableInfo; }
		}

		[XmlIgnore]
		public UserTableInfo OutTableInfo
		{
			// Builds a 4-byte buffer and parses it from offset 0. Byte 0 is 0, byte 1 is the point
			// count, byte 2 is 60 and byte 3 is 2. For example, 12 points gives {0,12,60,2}, and a
			// null table gives {0,0,60,2}.
			get
			{
				if (outTable != null)
				{
					byte[] lArray = new byte[4];
					// The unchecked cast keeps only the low byte of the length, so 300 points
					// would store 44.
					lArray[1] = (Byte) outTable.GetLength(0);
					lArray[2] = 60;
					lArray[3] = 2;
					return new UserTableInfo(lArray, 0);
				}
				else
				{
					byte[] lArray = new byte[4];
					// Same bytes as above except the count, which stays 0 because no table is
					// loaded.
					lArray[2] = 60;
					lArray[3] = 2;
					return new UserTableInfo(lArray, 0);
				}
			}
		}

		/// <summary>
		/// Being get-only, this value is not written by `XmlSerializer` even without `XmlIgnore`.
		/// The same applies to `LinTableStatus`.
		/// </summary>
		public UserTableStatusFlags OutTableStatus
		{
			get { return outTableStatus; }
		}

		public UserTableStatusFlags LinTableStatus
		{
			get { return linTableStatus; }
		}

		#endregion
	}
}
