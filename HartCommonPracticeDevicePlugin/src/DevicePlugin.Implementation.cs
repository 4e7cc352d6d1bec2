using System;
using System.Collections.Generic;
using CommandTransactionLib;
using ConvertersLib;
using HartFrameLib;
using HartUniversalCommandsLib;
using InterfacesLib;
using CommonsLib;
using HartCommonPracticeDevicePlugin.Resources;
using Resource = HartCommonPracticeDevicePlugin.Resources.Resource;
using CommonControls;

namespace HartCommonPracticeDevicePlugin
{
    [PluginAssignment("Generic", true)]
    [PluginAssignment("Protocol", "Hart")]
    [PluginAssignment("Priority", 8)]
   
    public class DevicePlugin: IPlugin, IDevicePlugin
    {
        private IPluginHost host; // Plugin Host.
        private HartUniversalDevice device; // HART Universal Device.
        internal PluginGUI myGUI; // View instance.
        private Presenter presenter; // Presenter instance.

        #region implementation Constructor
        /// <summary>
        /// Plugin constructor initialize view and presenter classes.
        /// </summary>
        public DevicePlugin()
        {
            device = new HartUniversalDevice();
            myGUI = new PluginGUI();
            presenter = new Presenter(myGUI);
        }
        #endregion
        #region implementation IPlugin Members
        /// <summary>
        /// returns plugin name.
        /// </summary>
        public string Name { get { return Resource.PluginName; } }
        #endregion
        #region Properties
        /// <summary>
        /// Modem of the current host.
        /// </summary>
        /// <returns></returns>
        private IModem modem
        {
            get
            {
                if (host == null)
                    return null;

                return host.Modem;
            }
        }

        #endregion

        #region IPlugin Members
        /// <summary>
        /// Occured when data changed.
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
        /// <summary>
        /// save configuration.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> SaveConfig()
        {
           Dictionary<string, string> dValues = new Dictionary<string, string>();            
            return dValues;
        }
        /// <summary>
        /// load configuration.
        /// </summary>
        /// <param name="dValues"></param>
        public void LoadConfig(Dictionary<string, string> dValues)
        {                        
        }
        #endregion
        #region IDevicePlugin Members
        /// <summary>
        /// setter for deivices.
        /// </summary>
        public IDevice Device
        {
            set
            {
                device = value as HartUniversalDevice;
                presenter.Device = device;
            }
        }
        public ICollection<ICommand> GetReadCommands()
        {
            return CommandsCollection.Empty;
        }

        public ICollection<ICommand> GetWriteCommands()
        {
            return presenter.GetWriteCommands();
        }        
        
        public ReportSection GetReportSection()
        {
            return presenter.GetReportSection();
        }
        #endregion
        #region IDevicePlugin Members
        /// <summary>
        /// Provides PluginHost access to plugin.
        /// </summary>
        /// <param name="pluginHost"></param>
        public void SetPluginHost(IPluginHost pluginHost)
        {
            //Unregister delegates of the current host.
            if (host != null)
            {
                host.OnStartRead -= new StartReadHandler(host_OnStartRead);
                host.OnStartWrite -= new StartWriteHandler(host_OnStartWrite);
                host.OnEndRead -= new EndReadHandler(UpdateView);
                host.OnEndWrite -= new EndWriteHandler(UpdateView);
            }

            if (pluginHost != null)
            {
                host = pluginHost;
                //Register delegates to the new host.
                host.OnStartRead += new StartReadHandler(host_OnStartRead);
                host.OnStartWrite += new StartWriteHandler(host_OnStartWrite);
                host.OnEndRead += new EndReadHandler(UpdateView);
                host.OnEndWrite += new EndWriteHandler(UpdateView);                
            }            
            presenter.Host = host;
           
        }
        #endregion
       #region Host Event Handlers
        /// <summary>
        /// IO Start Write delegate.
        /// </summary>
        /// <param name="sender"></param>
        void host_OnStartWrite(object sender)
        {
            
        }
        /// <summary>
        /// IO Start Read delegate.
        /// </summary>
        /// <param name="sender"></param>
        void host_OnStartRead(object sender)
        {
           
        }
        #endregion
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
        /// Updateing the view componenets.
        /// </summary>
        /// <param name="sender"></param>
        private void UpdateView(object sender)
        {
            presenter.UpdateView((IHartUniversalDevice)device);            
        }
        #region IPlugin Members(Visitor)
        /// <summary>
        /// Providing the instance of plugin.
        /// </summary>
        /// <param name="visitor"></param>
        public void Accept(PluginVisitor visitor)
        {           
            if (visitor is ICommonPracticeDevicePluginVisitor)
            {
				(visitor as ICommonPracticeDevicePluginVisitor).Visit(this);
            }
        }
        #endregion
		public void ReadValuesFromCommand15()
        {
            host.DoCommands(new ICommand[] { new HartLongCommandTransaction(modem, device, new Command15(device)) });
        }

        public UnitsCodes GetUnitCode()
        {
            return presenter.PVUnitsCode;
        }
        /// <summary>
        /// Setter for Unit Codes.
        /// </summary>
        /// <param name="units"></param>
        public void SetUnitCodes(UnitsCodes[] units)
        {
            presenter.SetUnits(units);
        }
        /// <summary>
        /// Reset Unit Code.
        /// </summary>
        public void ResetUnitCodes()
        {            
            presenter.SetUnits();
        }
        /// <summary>
        /// Setter for Transfer function.
        /// </summary>
        /// <param name="codesSet"></param>
        public void SetTransferFunctionCodes(TransferFunctionCodes[] codesSet)
        {
            presenter.SetTransferFunctions(codesSet);
        }
        /// <summary>
        /// reset transfer function.
        /// </summary>
        public void ResetTransferFunctionCodes()
        {
            presenter.SetTransferFunctions();
        }
        /// <summary>
        /// update view.
        /// </summary>
        public void UpdateView()
        {
            presenter.UpdateView((IHartUniversalDevice)device);
        }
        /// <summary>
        /// Gui instance.
        /// </summary>
        public object Gui
        {
            get { return myGUI; }
        }
        /// <summary>
        /// DeviceProxy instance.
        /// </summary>
        public object DeviceProxy
        {
            get
            {
                return presenter.GetDeviceProxy();                
            }
            set
            { 
                SerializeHelper.ProxyViewKeeper views = (SerializeHelper.ProxyViewKeeper) value;
                foreach (SerializeHelper.SerializeProxyDevice item in views.Views)
                {
                    if (item is CommonPracticeDeviceSerializeProxy)
                    {
                        presenter.SetDeviceProxy(item as SerializeHelper.SerializeProxyDevice);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Interface for visitor.
    /// </summary>
    public interface ICommonPracticeDevicePluginVisitor : PluginVisitor
    {
        void Visit(DevicePlugin plugin);
    }

    
    #region IPluginView Interface
    /// <summary>
    /// Interface for Plugin instance.
    /// </summary>
    interface IPluginView
    {
        event EventHandler<TextEventArgs> DampingValueChange;   // Damping value change.
        event EventHandler<ObjectEventArgs> TransferFunctionChange;     // Transfer function change.
        event EventHandler<ObjectEventArgs> PVUnitsCodeChange;   // Unit Code change.               
        string DampingValue { set; }        // Damping Value.
        string LowerSensorLimit { set; }    // Lower sensor value.
        string UpperSensorLimit { set; }    // Upper Sensor value.
        string MinimumSpan { set; }     // Minimum Span Value.
        string UpperRangeValue { set; } // Upper Range value.
        string LowerRangeValue { set; } // Lower range value.
        string UpperSensorLimitUnit { set; }    // Unit for upper sensor.
        string LowerSensorLimitUnit { set; }    // Unit for lower sensor.
        string MinimumSpanUnit { set; } // Unit for  Minimum span.
        string UpperRangeValueUnit { set; } // Unit for upper range.
        string LowerRangeValueUnit { set; } // Unit for lower range.
        TransferFunctionCodes TransferFunction { set; } // Transfer function.
        TransferFuncionStruct[] TransferFunctionDataSet { set; }    // Transfer function Buffer.
        UnitsCodes PVUnits { set; } // Unit code.  
        UnitStruct[] PVUnitsDataSet { set; }    // Unit Code Buffer.    
        bool DampingValueChanged { set; }   // Flag for Damping value change.
        bool DampingValueInvalid { set; }   // flag for Value exceeding limit.
        bool TransferFunctionChanged { set; }   // Flag for transfer function change.
        bool TransferFunctionInvalid { set; }   // flag for Value exceeding limit.     
        bool PVUnitsCodeChanged { set; }    // Flag for unit code change.
        bool PVUnitsCodeInvalid { set; }    // Flag value exceeding limit.
        bool UpperRangeValueChanged { set; }    // Flag for upper range value change.
        bool UpperRangeValueInvalid { set; }    // Flag for value exceeding limit.
        bool LowerRangeValueChanged { set; } // Flag for lower range change.
        bool LowerRangeValueInvalid { set; }    // Flag for value exceeding the limit.   
        bool ControlEnabled { set; }       
        event EventHandler<TextEventArgs> UpperRangeValueChange;    // Upper Range value event change.
        event EventHandler<TextEventArgs> LowerRangeValueChange;    // Lower Range value event change.  
        event EventHandler OnReadBtnClicked;    // Read button clicked.
        event EventHandler OnWriteBtnClicked;   // write button clicked.
        string LblDampingValue { set; }     // Label for Damping value.
        string LblLowerSensorLimit { set; } // Label for Lower Sensor.
        string LblUpperSensorLimit { set; } // Label for Upper Sensor.
        string LblUpperRangeValue { set; }  // Label for Upper range value.
        string LblLowerRangeValue { set; }  // Label for Lower range value.
        string LblTransferFunction { set; } // Label for Transfer Function.
        string LblMinimumSpan { set; }  // label for Minimum span.
        string LblUnit { set; } // Label for PV Unit code.        
        bool BtnWriteEnabled { set; }   // Flag to enable write.
        bool BtnReadEnabled { set; }    // Flag to enable read.       
    }
    #endregion
}
