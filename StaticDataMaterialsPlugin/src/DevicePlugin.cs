using System;
using System.Collections.Generic;
using InterfacesLib;
using CommandTransactionLib;
using HartUniversalCommandsLib;
using CommonControls;
using System.Windows.Forms;
using CommonsLib;
using ConvertersLib;
using StaticDataMaterialLib;
using StaticDataMaterialsPlugin.Resources;
using Resource = StaticDataMaterialsPlugin.Resources.Resource;

namespace StaticDataMaterialsPlugin
{
    /// <summary>
    /// This class is the device plugin
    /// </summary>
    [PluginAssignment("Protocol", "Hart")]
    [PluginAssignment("ManufacturerId", (byte)188)]
    [PluginAssignment("DeviceType", (byte)123)]
    [PluginAssignment("DeviceType", (byte)124)]
    [PluginAssignment("DeviceType", (byte)125)]
    [PluginAssignment("DeviceType", (byte)127)]
    public class DevicePlugin : IDevicePlugin, IPlugin
    {

        private StaticDataMaterialsDeviceExtension device;
        private IPluginHost host;
        private PluginGui m_cGui;
        private Presenter m_cPresenter;
        Dictionary<string, string> m_dictConfigVals;

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DevicePlugin()
        {
            this.m_cGui = new PluginGui();
            this.m_cPresenter = new Presenter(this.m_cGui,this);
            this.m_dictConfigVals = new Dictionary<string, string>();
        }
        #endregion

        #region IDevicePlugin_members
        /// <summary>
        /// gets or sets the IDevice object
        /// </summary>
        public IDevice Device
        {
            set
            {
                if (value != null)
                {
                    this.device = (StaticDataMaterialsDeviceExtension)(value as HartUniversalDevice);
                    this.m_cPresenter.Device = this.device;
                    this.m_cPresenter.UpdateView();
                }
            }
        }
        /// <summary>
        /// Extracts the commands from the device and returns them as an ICollection of ICommands implemented by HartCommand 
        /// </summary>
        /// <returns>ICollection of ICommand</returns>
        public ICollection<ICommand> GetReadCommands()
        {
            if ((this.device != null)&&(this.host.Modem!=null))
            {
                return new ICommand[] {
                                        new HartLongCommandTransaction(this.host.Modem,this.device,new Command128(device)),
                                        new HartLongCommandTransaction(this.host.Modem,this.device,new Command233(device)),
                                        new HartLongCommandTransaction(this.host.Modem,this.device,new Command235(device))}; 
            }

            return null;

        }

        /// <summary>
        /// Nothing to write all information are standard information from the hart universal model
        /// </summary>
        /// <returns></returns>
        public ICollection<ICommand> GetWriteCommands()
        {
            return CommandsCollection.Empty;
        }

        /// <summary>
        /// This function gets all the data from the device and returns it as a report
        /// </summary>
        /// <returns>ReportSection</returns>
        public ReportSection GetReportSection()
        {
            List<ReportElement> elements = new List<ReportElement>();

            try
            {
                elements.Add(new ReportElement(Resource.lblProcessConnectionType, "ProcessConnectionType", device.ProcessConnectionType.GetDescription(StringRes.ResourceManager), device.ProcessConnectionType));
                elements.Add(new ReportElement(Resource.lblProcessConnectionMaterial, "ProcessConnectionMaterial", device.ProcessConnectionMaterial.GetDescription(StringRes.ResourceManager), device.ProcessConnectionMaterial));
                elements.Add(new ReportElement(Resource.lblORingMaterial, "ORingMaterial", device.ORingMaterial.GetDescription(StringRes.ResourceManager), device.ORingMaterial));
                elements.Add(new ReportElement(Resource.lblSensorFillingFluid, "SensorFillingFluid", device.SensorFillingFluid.GetDescription(StringRes.ResourceManager), device.SensorFillingFluid));
                elements.Add(new ReportElement(Resource.lblNominalMeasuringRange, "NominalMeasuringRange", device.NominalMeasuringRange.GetDescription(StringRes.ResourceManager), device.NominalMeasuringRange));
                elements.Add(new ReportElement(Resource.lblStaticPressure, "StaticPressure", device.StaticPressure.GetDescription(StringRes.ResourceManager), device.StaticPressure));
                elements.Add(new ReportElement(Resource.lblDiaphragmSealSize, "DiaphragmSealSize", device.DiaphragmSealSize.GetDescription(StringRes.ResourceManager), device.DiaphragmSealSize));
                elements.Add(new ReportElement(Resource.lblFlangeType, "FlangeType", device.FlangeType.GetDescription(StringRes.ResourceManager), device.FlangeType));
                elements.Add(new ReportElement(Resource.lblDiaphragmMaterial, "DiaphragmMaterial", device.SealDiaphragmMaterial.GetDescription(StringRes.ResourceManager), device.SealDiaphragmMaterial));
                elements.Add(new ReportElement(Resource.lblContactFaceMaterial, "ContactFaceMaterial", device.SealContactFaceMaterial.GetDescription(StringRes.ResourceManager), device.SealContactFaceMaterial));
                elements.Add(new ReportElement(Resource.lblFillingFluid, "FillingFluid", device.SealFillingFluid.GetDescription(StringRes.ResourceManager), device.SealFillingFluid));
                elements.Add(new ReportElement(Resource.lblNominalPressure, "NominalPressure", device.NominalPressure.GetDescription(StringRes.ResourceManager), device.NominalPressure));
                elements.Add(new ReportElement(Resource.lblLengthCapillaryH, "LengthCapillaryH", device.LengthCapillaryH.GetDescription(StringRes.ResourceManager), device.LengthCapillaryH));
                elements.Add(new ReportElement(Resource.lblLengthCapillaryL, "LengthCapillaryL", device.LengthCapillaryL.GetDescription(StringRes.ResourceManager), device.LengthCapillaryL));
                elements.Add(new ReportElement(Resource.lblConfigurationOfSeal, "ConfigurationOfSeal", device.ConfigurationOfSeal.GetDescription(StringRes.ResourceManager), device.ConfigurationOfSeal));
                elements.Add(new ReportElement(Resource.lblSeparatorCode, "SeparatorCode", device.SeparatorCode, device.SeparatorCode));
                elements.Add(new ReportElement(Resource.lblManifoldCode, "ManifoldCode", device.ManifoldCode, device.ManifoldCode));
            }
            catch (Exception)
            {
                MessageGenerator.DisplayMessage(Resource.ConfigFailed + m_cGui.TabLabel, Resource.ConfigFailedLabel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return new ReportSection(m_cGui.TabLabel, "Static data materials", elements);
        }

        /// <summary>
        /// sets the ipluginHost
        /// </summary>
        public void SetPluginHost(IPluginHost pluginHost)
        {
            if (this.host != null)
            {
                host.OnEndRead -= new EndReadHandler(UpdateView);
            }

            this.host = this.m_cPresenter.Host = pluginHost;

            if (host != null)
            {
                host.OnEndRead += new EndReadHandler(UpdateView);
            }
        }

        private void UpdateView(object sender)
        {
            if (this.m_cPresenter != null)
            {
                this.m_cPresenter.UpdateView();
            }
        }

        /// <summary>
        /// Triggers the DataChanged event
        /// </summary>
        /// <remarks>Not implemented yet</remarks>
        public event EventHandler DataChanged;

        /// <summary>
        /// Get the valid state of the data
        /// </summary>
        /// <remarks>must be mapped to the IsDataValid interface func</remarks>
        public bool IsDataValid
        {
            get { return true; }
        }
        /// <summary>
        /// Get the changed state of the data
        /// </summary>
        /// <remarks>must be mapped to the IsDataChanged interface func</remarks>
        public bool IsDataChanged
        {
            get { return false; }
        }

        /// <summary>
        /// Iplugin accept function
        /// </summary>
        /// <param name="visitor"></param>
        public void Accept(PluginVisitor visitor)
        {
        }
        #endregion 

        #region IPlugin members

        /// <summary>
        /// Gets the gui which is shown in the plugin tab in the ParameterForm, the ParameterGui is used as GUI
        /// </summary>
        public object Gui
        {
            get { return this.m_cGui; }
        }
        
        public Dictionary<string,string> SaveConfig()
        {
            return this.m_dictConfigVals;
        }

        public void LoadConfig(Dictionary<string,string> dValues)
        {
        }

        /// <summary>
        /// Get the name of the plugin
        /// </summary>
        public string Name
        {
            get { return "StaticDataMaterialsPlugin"; }
        }

        /// <summary>
        /// These object will be used by external plugins
        /// Attention: Any write access are not allowed through this property, 
        /// the property must be readonly
        /// </summary>
        public object DeviceProxy
        {
            get { return null; }
            set { }
        }
        #endregion

    }
}
