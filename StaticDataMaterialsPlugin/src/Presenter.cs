/*
 * Fills a plugin view with localized labels, then reads device data on request and shows it.
 * Clicking the view's read button hands the plugin's read commands to the host along with
 * UpdateView as a callback. UpdateView copies the device extension's values into the view. Enum
 * values are shown as description text from the material library's string resources, and the two
 * codes are copied as they are. Device and Host can only be written. Host is used on every read
 * click, so it has to be assigned before the first one.
 */
using System;
using InterfacesLib;
using StaticDataMaterialLib;
using StaticDataMaterialsPlugin.Resources;
using ConvertersLib;
using Enum = ConvertersLib.Enum;

namespace StaticDataMaterialsPlugin
{
    public class Presenter
    {
        /// <summary>
        /// Source of the values UpdateView shows. It stays null until the Device setter runs, and
        /// while it is null UpdateView changes nothing.
        /// </summary>
        private StaticDataMaterialsDeviceExtension device;
        public StaticDataMaterialsDeviceExtension Device
        {
            set
            {
                device = value;
            }
        }
        private IPluginView view;

        private IDevicePlugin plugin;

        /// <summary>
        /// Receives the command list and callback on each read click.
        /// </summary>
        private IPluginHost host;
        public IPluginHost Host { set { host = value; } }

        /// <summary>
        /// Labels and the click handler are set up inside the constructor, so the view is ready as
        /// soon as the presenter exists.
        /// </summary>
        public Presenter(IPluginView v, IDevicePlugin devicePlugin)
        {
			view = v;
            plugin = devicePlugin;
            InitializeView(v);
        }

        private void InitializeView(IPluginView view)
        {
            view.LblConfigurationOfSeal = Resource.lblConfigurationOfSeal;
            view.LblContactFaceMaterial = Resource.lblContactFaceMaterial;
            view.LblDiaphragmMaterial = Resource.lblDiaphragmMaterial;
            view.LblDiaphragmSealSize = Resource.lblDiaphragmSealSize;
            view.LblFillingFluid = Resource.lblFillingFluid;
            view.LblFlansetype = Resource.lblFlangeType;
            view.LblLengthCapillaryH = Resource.lblLengthCapillaryH;           
            view.LblLengthCapillaryL = Resource.lblLengthCapillaryL;
            view.LblManifoldCode = Resource.lblManifoldCode;
            view.LblNominalMeasuringRange = Resource.lblNominalMeasuringRange;
            view.LblNominalPressure = Resource.lblNominalPressure;
            view.LblORingMaterial = Resource.lblORingMaterial;
            view.LblProcessConnectionMaterial = Resource.lblProcessConnectionMaterial;
            view.LblProcessConnectionType = Resource.lblProcessConnectionType;
            view.LblSensorFillingFluid = Resource.lblSensorFillingFluid;
            view.LblSeparatorCode = Resource.lblSeparatorCode;
            view.LblStaticPressure = Resource.lblStaticPressure;

            // Each Presenter built on the same view adds its own subscription, so one click then
            // triggers one read per presenter.
            view.OnReadBtnClicked += new EventHandler(view_OnReadBtnClicked);
        }

        void view_OnReadBtnClicked(object sender, EventArgs e)
        {
            // UpdateView goes to the host as a MethodInvoker together with the command list, so
            // when the view refreshes is up to the host rather than the click.
            host.DoCommands(plugin.GetReadCommands(), new MethodInvoker(this.UpdateView));
        }

        public void UpdateView()
        {
            // With no device assigned, neither the fields nor the read button state are touched.
            if (device != null)
            {
                view.BtnReadEnabled = true;

                // Descriptions come from StaticDataMaterialLib's resources, not from this plugin's
                // Resource class that supplies the labels, so value text follows that library's
                // localization.
                view.ProcessConnectionType = Enum.GetDescription(device.ProcessConnectionType, StaticDataMaterialLib.StringRes.ResourceManager);
                view.ProcessConnectionMaterial = Enum.GetDescription(device.ProcessConnectionMaterial, StaticDataMaterialLib.StringRes.ResourceManager);
                view.ORingMaterial = Enum.GetDescription(device.ORingMaterial, StaticDataMaterialLib.StringRes.ResourceManager);
                view.SensorFillingFluid = Enum.GetDescription(device.SensorFillingFluid, StaticDataMaterialLib.StringRes.ResourceManager);
                view.NominalMeasuringRange = Enum.GetDescription(device.NominalMeasuringRange, StaticDataMaterialLib.StringRes.ResourceManager);
                view.StaticPressure = Enum.GetDescription(device.StaticPressure, StaticDataMaterialLib.StringRes.ResourceManager);
                view.DiaphragmSealSize = Enum.GetDescription(device.DiaphragmSealSize, StaticDataMaterialLib.StringRes.ResourceManager);
                view.FlangeType = Enum.GetDescription(device.FlangeType, StaticDataMaterialLib.StringRes.ResourceManager);
                // The diaphragm, contact face and filling fluid fields read the device's
                // Seal-prefixed properties.
                view.DiaphragmMaterial = Enum.GetDescription(device.SealDiaphragmMaterial, StaticDataMaterialLib.StringRes.ResourceManager);
                view.ContactFaceMaterial = Enum.GetDescription(device.SealContactFaceMaterial, StaticDataMaterialLib.StringRes.ResourceManager);
                view.FillingFluid = Enum.GetDescription(device.SealFillingFluid, StaticDataMaterialLib.StringRes.ResourceManager);
                view.NominalPressure = Enum.GetDescription(device.NominalPressure, StaticDataMaterialLib.StringRes.ResourceManager);
                view.LengthCapillaryH = Enum.GetDescription(device.LengthCapillaryH, StaticDataMaterialLib.StringRes.ResourceManager);
                view.LengthCapillaryL = Enum.GetDescription(device.LengthCapillaryL, StaticDataMaterialLib.StringRes.ResourceManager);
                view.ConfigurationOfSeal = Enum.GetDescription(device.ConfigurationOfSeal, StaticDataMaterialLib.StringRes.ResourceManager);
                // These codes are assigned directly, with no description lookup.
                view.SeparatorCode = device.SeparatorCode;
                view.ManifoldCode = device.ManifoldCode;
            }
        }
    }
}
