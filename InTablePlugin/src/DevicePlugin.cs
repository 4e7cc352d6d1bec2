/*
 * Provides a HART device tab that reads, shows, reports and writes a device's linearization table
 * through a presenter and its GUI. The host must be set through SetPluginHost and the device
 * through Visit before reads or reports, because the read command uses host.Modem and the report
 * reads the device. Reading has two stages. GetReadCommands arms a flag and returns one table-info
 * transaction. When the host raises OnEndRead, ReadTable fetches the table rows if the device
 * reports any. InTableSerializeProxyDevice stands in for the device when views are saved or
 * loaded. Of its members, only linTable is marked as an XML element.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Li24HartCommandsLib;
using HartUniversalCommandsLib;
using CommandTransactionLib;
using InterfacesLib;
using TablePluginGui;
using System.Reflection;
using CommonsLib;
using Li24HartDevicePlugin;
using System.Windows.Forms;
using ConvertersLib;
using SensorTypes = Li24HartCommandsLib.SensorTypes;


namespace InTablePlugin
{
	/// <summary>
	/// The byte casts keep ManufacturerId and DeviceType typed as byte, not int, when passed to
	/// PluginAssignment.
	/// </summary>
	[PluginAssignment("Priority", 5)]
	[PluginAssignment("ManufacturerId", (byte)188)]
	[PluginAssignment("DeviceType", (byte)122)]
	[PluginAssignment("Protocol", "Hart")]
	public class DevicePlugin : IDevicePlugin, Li24HartDevicePlugin.ILi24DevicePluginVisitor
	{
        /// <summary>
        /// Null until Visit runs, so GetReportSection, ReadTable and GetCommandForReadTableInfo
        /// need Visit to have been called first.
        /// </summary>
        private Li24HartDevice device;
		/// <summary>
		/// Assigned only through SetPluginHost, which also moves the OnEndRead subscription to the
		/// new host.
		/// </summary>
		private IPluginHost host;
		private PluginGui myGUI;
        /// <summary>
        /// Holds the view state and the changed and valid flags, and builds the read and write
        /// command lists; Device and Host are forwarded to it from this class.
        /// </summary>
        private Presenter presenter;
        private Dictionary<string,string> lConfigValues;
        /// <summary>
        /// A one-shot flag. GetReadCommands sets it and ReadTable clears it, so the row fetch runs
        /// only at the first end-of-read that follows this plugin's own read request.
        /// </summary>
        private bool readTable = false;
		
		/// <summary>
		/// Creates the GUI and the presenter bound to it; device and host stay null until Visit and
		/// SetPluginHost.
		/// </summary>
		public DevicePlugin()
		{
			myGUI = new PluginGui();
            presenter = new Presenter(myGUI);
			lConfigValues = new Dictionary<string, string>();

            myGUI.TabLabel = Resources.Resource.TabLabel;
            myGUI.Icon = Resources.Resource.format_indent_more;
		}
		
		
		#region IDevicePlugin Members

        public CommandTransactionLib.IDevice Device
        {
            set {}
        }

        /// <summary>
        /// Arms the flag before returning the single info transaction, so the next OnEndRead from
        /// the host triggers the row fetch in ReadTable.
        /// </summary>
        ICollection<ICommand> IDevicePlugin.GetReadCommands()
        {
            SetupReadTable();
            return new ICommand[] { 
               GetCommandForReadTableInfo() };
        }
        	
		ICollection<CommandTransactionLib.ICommand> IDevicePlugin.GetWriteCommands()
		{
            // Both conditions must hold; a changed but invalid table returns the empty collection,
            // so nothing is written.
            if (presenter.IsDataChanged && presenter.IsDataValid)
            {
                return presenter.GetWriteTableCommands();
            }
            return CommandsCollection.Empty;
        }

        /// <summary>
        /// Builds one row per record, numbered from 1, followed by three summary rows. For example,
        /// NoOfRecords = 3 gives rows "1", "2", "3", then StatusInfo, Status and Dimensions: six
        /// elements in all.
        /// </summary>
        ReportSection IDevicePlugin.GetReportSection()
        {
            List<ReportElement> reportCollection = new List<ReportElement>();

            // The loop bound comes from LinTableInfo.NoOfRecords, not from the length of LinTable,
            // so the two must agree for the indexing to stay in range.
            for (int i = 0; i < device.LinTableInfo.NoOfRecords; i++)
            {
                reportCollection.Add(new ReportElement(
                    (i + 1).ToString(),
                    "",
                    "x:" + device.LinTable[i].X.ToString() + " y:" + device.LinTable[i].Y.ToString(),
                    "x:" + device.LinTable[i].X.ToString() + " y:" + device.LinTable[i].Y.ToString()
                    ));
            }

            reportCollection.Add(new ReportElement(
                Resources.Resource.StatusInfo,
                "StatusInfo",
                device.LinTableInfo.Status.ToString(),
                device.LinTableInfo.Status
                ));
            reportCollection.Add(new ReportElement(
                Resources.Resource.Status,
                "Status",
                device.LinTableStatus.ToString(),
                device.LinTableStatus
                ));
            // The Dimensions row shows the record count as text but carries the whole info object
            // as its value.
            reportCollection.Add(new ReportElement(
                Resources.Resource.Dimensions,
                "Dimensions",
                device.LinTableInfo.NoOfRecords.ToString(),
                device.LinTableInfo
                ));
                
			return new ReportSection(myGUI.TabLabel, "", reportCollection);
		}

		/// <summary>
		/// Detaches ReadTable from the previous host before switching, so a replaced host keeps no
		/// handler and the new host gets exactly one. Passing null only detaches.
		/// </summary>
		void IDevicePlugin.SetPluginHost(IPluginHost pluginHost)
		{
            if (host != null)
            {
                host.OnEndRead -= new EndReadHandler(ReadTable);
            }
			host = pluginHost;
            // The presenter gets the same host, null included, so both objects always talk to one
            // host.
            presenter.Host = pluginHost;
            if(pluginHost!=null)
            {
                host.OnEndRead += new EndReadHandler(ReadTable);
            }
		}

        /// <summary>
        /// Subscriptions go straight to the presenter's OnDataChanged; this class keeps no handler
        /// list of its own.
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
            get { return presenter.IsDataChanged;}
        }
		
		void IDevicePlugin.Accept(PluginVisitor visitor)
		{
		}
		#endregion
		
		#region IPlugin Members

        public object Gui { get { return myGUI; } }
		
        /// <summary>
        /// Returns a new empty dictionary on each call, and LoadConfig ignores what it is given, so
        /// this plugin keeps no configuration.
        /// </summary>
        Dictionary<string, string> IPlugin.SaveConfig()
        {
            return new Dictionary<string, string>();
        }

        void IPlugin.LoadConfig(Dictionary<string, string> dValues)
        {
        }

        string IPlugin.Name { get { return "InTablePlugin"; } }

		#endregion

        #region ILi24DevicePluginVisitor Members

        /// <summary>
        /// Hands the same device object to this plugin and to the presenter, so the report, the
        /// read commands and the view all use one instance.
        /// </summary>
        public void Visit(ILi24HartDevicePlugin plugin)
        {
            this.device = plugin.Device;
            presenter.Device = device;
        }

        #endregion

        #region Li24 Commands
        
        /// <summary>
        /// Wraps a Command149 built with all-zero arguments in a long-frame HART transaction on the
        /// host's modem; host and device must both be set.
        /// </summary>
        private ICommand GetCommandForReadTableInfo()
        {
            Command149 command = new Command149(device, (byte)0, (byte)0, 0, 0);

            HartLongCommandTransaction trans = new HartLongCommandTransaction(host.Modem, device, command);

            return trans;
        }
        #endregion

        private void SetupReadTable()
        {
            readTable = true;
        }

        /// <summary>
        /// Handler for the host's OnEndRead. Clearing the flag before DoCommands means any later
        /// end-of-read finds it false and does nothing until GetReadCommands arms it again.
        /// </summary>
        private void ReadTable(object sender)
        {
            if (readTable)
            {
                readTable = false;
                // With zero records, no row commands are sent, and this path does not invoke
                // UpdateView.
                if (device.LinTableInfo.NoOfRecords > 0)
                { 
                    // The presenter builds the row-read commands, and UpdateView is passed as the
                    // method DoCommands is given to invoke.
                    host.DoCommands(presenter.GetCommandsForReadTable(), new InterfacesLib.MethodInvoker(presenter.UpdateView));
                }
            }
        }

        /// <summary>
        /// The getter returns whatever the presenter builds. The setter casts the value to
        /// ProxyViewKeeper, so any other type throws InvalidCastException. Every
        /// InTableSerializeProxyDevice in Views is passed to the presenter in order, and views of
        /// other types are skipped.
        /// </summary>
        public object DeviceProxy
        {
            get { return presenter.GetProxyDevice(); }
            set 
            { 
                SerializeHelper.ProxyViewKeeper proxy = (SerializeHelper.ProxyViewKeeper)value;
                foreach (SerializeHelper.SerializeProxyDevice proxyDevice in proxy.Views)
                {
                    if (proxyDevice is InTableSerializeProxyDevice)
                    {
                        presenter.SetProxyDevice(proxyDevice);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Implements ILi24HartDevice over plain fields so the presenter can work on saved data instead
    /// of a live device. XmlIgnore covers the public fields and most properties; linTable is marked
    /// as an element, so the table points are the part written to and read back from XML.
    /// </summary>
    public class InTableSerializeProxyDevice : SerializeHelper.SerializeProxyDevice, Li24HartCommandsLib.ILi24HartDevice
    {
        /// <summary>
        /// The backing fields are public, so they carry XmlIgnore as well as their properties,
        /// since XmlSerializer writes public fields too.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string deviceStatus;
        [System.Xml.Serialization.XmlIgnore]
        public string DeviceStatus
        { get { return deviceStatus; } set { deviceStatus = value; } }

        #region device fields
        [System.Xml.Serialization.XmlIgnore]
        public InputRanges inputRange;
        [System.Xml.Serialization.XmlIgnore]
        public InputRanges InputRange
        { get { return inputRange; } set { inputRange = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public SensorConnections sensorConnection;
        [System.Xml.Serialization.XmlIgnore]
        public SensorConnections SensorConnection
        { get { return sensorConnection; } set { sensorConnection = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public CJCTypes cJCType;
        [System.Xml.Serialization.XmlIgnore]
        public CJCTypes CJCType
        { get { return cJCType; } set { cJCType = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public SensorTypes sensorType;
        [System.Xml.Serialization.XmlIgnore]
        public SensorTypes SensorType
        { get { return sensorType; } set { sensorType = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public MeasureTypeCodes measureType;
        [System.Xml.Serialization.XmlIgnore]
        public MeasureTypeCodes MeasureType
        { get { return measureType; } set { measureType = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public HartUniversalCommandsLib.UnitsCodes externalCJCUnit;
        [System.Xml.Serialization.XmlIgnore]
        public HartUniversalCommandsLib.UnitsCodes ExternalCJCUnit
        { get { return externalCJCUnit; } set { externalCJCUnit = value;} }


        [System.Xml.Serialization.XmlIgnore]
        public float externalCJCValue;
        [System.Xml.Serialization.XmlIgnore]
        public float ExternalCJCValue
        { get { return externalCJCValue; } set { externalCJCValue = value;} }

        [System.Xml.Serialization.XmlIgnore]
        public HartUniversalCommandsLib.UnitsCodes biasUnit;
        [System.Xml.Serialization.XmlIgnore]
        public HartUniversalCommandsLib.UnitsCodes BiasUnit
        { get { return biasUnit; } set { biasUnit = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public float biasChan0;
        [System.Xml.Serialization.XmlIgnore]
        public float BiasChan0
        { get { return biasChan0; } set { biasChan0 = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public float biasChan1;
        [System.Xml.Serialization.XmlIgnore]
        public float BiasChan1
        { get { return biasChan1; } set { biasChan1 = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public HartUniversalCommandsLib.UnitsCodes wireResCompUnit;
        [System.Xml.Serialization.XmlIgnore]
        public HartUniversalCommandsLib.UnitsCodes WireResCompUnit
        { get { return wireResCompUnit; } set { wireResCompUnit = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public float wireResComp0;
        [System.Xml.Serialization.XmlIgnore]
        public float WireResComp0
        { get { return wireResComp0; } set { wireResComp0 = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public float wireResComp1;
        [System.Xml.Serialization.XmlIgnore]
        public float WireResComp1
        { get { return wireResComp1; } set { wireResComp1 = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public IMode iMode;
        [System.Xml.Serialization.XmlIgnore]
        public IMode IMode
        { get { return iMode; } set { iMode = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public SSModFlags alarmMask;
        [System.Xml.Serialization.XmlIgnore]
        public SSModFlags AlarmMask
        { get { return alarmMask; } set { alarmMask = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public float customAlarmCurrent;
        [System.Xml.Serialization.XmlIgnore]
        public float CustomAlarmCurrent
        { get { return customAlarmCurrent; } set { customAlarmCurrent = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public float lowCurrentLimit;
        [System.Xml.Serialization.XmlIgnore]
        public float LowCurrentLimit
        { get { return lowCurrentLimit; } set { lowCurrentLimit = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public float highCurrentLimit;
        [System.Xml.Serialization.XmlIgnore]
        public float HighCurrentLimit
        { get { return highCurrentLimit; } set { highCurrentLimit = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public Li24HartCommandsLib.SSModFlags sSMod;
        [System.Xml.Serialization.XmlIgnore]
        public Li24HartCommandsLib.SSModFlags SSMod
        { get { return sSMod; } set { sSMod = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public ds33Status pVStatus;
        [System.Xml.Serialization.XmlIgnore]
        public ds33Status PVStatus
        { get { return pVStatus; } set { pVStatus = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public ds33Status sV1Status;
        [System.Xml.Serialization.XmlIgnore]
        public ds33Status SV1Status
        { get { return sV1Status; } set { sV1Status = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public ds33Status sV2Status;
        [System.Xml.Serialization.XmlIgnore]
        public ds33Status SV2Status
        { get { return sV2Status; } set { sV2Status = value; } }

        [System.Xml.Serialization.XmlIgnore]
        public ds33Status iStatus;
        [System.Xml.Serialization.XmlIgnore]
        public ds33Status IStatus
        { get { return iStatus; } set { iStatus = value; } }

        [System.Xml.Serialization.XmlIgnore]
        public ds33Status compBlockCh1Status;
        [System.Xml.Serialization.XmlIgnore]
        public ds33Status CompBlockCh1Status
        { get { return compBlockCh1Status; } set { compBlockCh1Status = value; } }

        [System.Xml.Serialization.XmlIgnore]
        public ds33Status compBlockCh2Status;
        [System.Xml.Serialization.XmlIgnore]
        public ds33Status CompBlockCh2Status
        { get { return compBlockCh2Status; } set { compBlockCh2Status = value; } }

        [System.Xml.Serialization.XmlIgnore]
        public ds33Status inputBlockCh1Status;
        [System.Xml.Serialization.XmlIgnore]
        public ds33Status InputBlockCh1Status
        { get { return inputBlockCh1Status; } set { inputBlockCh1Status = value; } }

        [System.Xml.Serialization.XmlIgnore]
        public ds33Status inputBlockCh2Status;
        [System.Xml.Serialization.XmlIgnore]
        public ds33Status InputBlockCh2Status
        { get { return inputBlockCh2Status; } set { inputBlockCh2Status = value; } }

        [System.Xml.Serialization.XmlIgnore]
        public ds33Status inputBlockCJCStatus;
        [System.Xml.Serialization.XmlIgnore]
        public ds33Status InputBlockCJCStatus
        { get { return inputBlockCJCStatus; } set { inputBlockCJCStatus = value; } }

        [System.Xml.Serialization.XmlIgnore]
        public ds33Status cJCBlockCh1Status;
        [System.Xml.Serialization.XmlIgnore]
        public ds33Status CJCBlockCh1Status
        { get { return cJCBlockCh1Status; } set { cJCBlockCh1Status = value; } }

        [System.Xml.Serialization.XmlIgnore]
        public ds33Status cJCBlockCh2Status;
        [System.Xml.Serialization.XmlIgnore]
        public ds33Status CJCBlockCh2Status
        { get { return cJCBlockCh2Status; } set { cJCBlockCh2Status = value; } }

        #endregion


        /// <summary>
        /// OutTable has no setter, so outTable changes only through the public field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public CommonsLib.Point[] outTable;
        [System.Xml.Serialization.XmlIgnore]
        public CommonsLib.Point[] OutTable
        { get { return outTable; } }

        /// <summary>
        /// This is the member marked for XML; after deserialization it holds the saved points, or
        /// null if none were stored.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public CommonsLib.Point[] linTable;
        [System.Xml.Serialization.XmlIgnore]
        public CommonsLib.Point[] LinTable
        {
            get
            {
                // When linTable is null, a new 60-element array is created on each call and not
                // stored, so anything written into it is lost.
                if (linTable != null)
                { return linTable; }
                else
                {
                    return new CommonsLib.Point[60];
                }
            }
        }


        [System.Xml.Serialization.XmlIgnore]
        public HartUniversalCommandsLib.UnitsCodes pVUnitsCode;
        [System.Xml.Serialization.XmlIgnore]
        public HartUniversalCommandsLib.UnitsCodes PVUnitsCode
        { get { return pVUnitsCode; } set { pVUnitsCode = value; } }


        [System.Xml.Serialization.XmlIgnore]
        public Li24HartCommandsLib.UserTableInfo linTableInfo;
        public UserTableInfo LinTableInfo
        {
            get {
                // Built fresh from linTable on each get instead of from the linTableInfo field.
                // The second byte is the array length cast to byte, so 12 stored points give 12
                // and a null table gives 0. The other bytes are the same in both branches.
                if (linTable != null)
                {
                    return new UserTableInfo(new byte[]
                    {
                        0,
                        (byte)linTable.GetLength(0),
                        60, 2
                    }, 0);
                }
                else
                {
                    return new UserTableInfo(new byte[]
                    {
                        0,
                        0,
                        60, 2
                    }, 0);
                }
            }
        }


        [System.Xml.Serialization.XmlIgnore]
        public UserTableInfo outTableInfo;
        public UserTableInfo OutTableInfo
        {
            get { return outTableInfo; }
        }

        /// <summary>
        /// Created with the object, so OutTableStatus and LinTableStatus return an instance rather
        /// than null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public UserTableStatusFlags outTableStatus = new UserTableStatusFlags();
        public UserTableStatusFlags OutTableStatus
        {
            get { return outTableStatus; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public UserTableStatusFlags linTableStatus = new UserTableStatusFlags();
        public UserTableStatusFlags LinTableStatus
        {
            get { return linTableStatus; }
        }
    }
}
