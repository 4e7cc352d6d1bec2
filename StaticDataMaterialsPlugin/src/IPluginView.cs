/*
 * Declares what a presenter can push into the static data materials view. It has write-only string
 * properties for label captions, a second set for the matching values, a flag for the read button
 * and an event that tells the presenter the button was clicked. Because every property is
 * write-only, the presenter keeps the data and cannot read it back from the view.
 */
using System;

namespace StaticDataMaterialsPlugin
{
    /// <summary>
    /// This interface is used to update the gui of the plugin
    /// </summary>
    public interface IPluginView
    {
        //properties to update the GUI:
        string LblProcessConnectionType { set; }
        string LblProcessConnectionMaterial { set; }
        string LblORingMaterial { set; }
        string LblSensorFillingFluid { set; }
        string LblNominalMeasuringRange { set; }
        string LblStaticPressure { set; }
        string LblDiaphragmSealSize { set; }
        string LblFlansetype { set; }
        string LblDiaphragmMaterial { set; }
        string LblContactFaceMaterial { set; }
        string LblFillingFluid { set; }
        string LblNominalPressure { set; }
        string LblLengthCapillaryH { set; }
        string LblLengthCapillaryL { set; }
        string LblConfigurationOfSeal { set; }
        string LblSeparatorCode { set; }
        string LblManifoldCode { set; } 


        /// <summary>
        /// The 17 value properties follow the same order as the 17 label properties above, so the
        /// caption and the value for an item are set through separate members.
        /// </summary>
        string ProcessConnectionType
        {
            set;

        }

        string ProcessConnectionMaterial
        {
            set;

        }
        string ORingMaterial
        {
            set;

        }
        string SensorFillingFluid
        {
            set;

        }
        string NominalMeasuringRange
        {
            set;

        }
        string StaticPressure
        {
            set;

        }
        string DiaphragmSealSize
        {
            set;

        }
        string FlangeType
        {
            set;

        }
        string DiaphragmMaterial
        {
            set;

        }
        string ContactFaceMaterial
        {
            set;

        }
        string FillingFluid
        {
            set;

        }
        string NominalPressure
        {
            set;

        }
        string LengthCapillaryH
        {
            set;

        }
        string LengthCapillaryL
        {
            set;

        }
        string ConfigurationOfSeal
        {
            set;

        }
        string SeparatorCode
        {
            set;

        }
        string ManifoldCode
        {
            set;

        }

        /// <summary>
        /// This event is used to inform the presenter that the read button is clicked
        /// </summary>
        event EventHandler OnReadBtnClicked;

        /// <summary>
        /// Enables or disables the read button in the gui
        /// </summary>
        bool BtnReadEnabled
        {
            // This flag is write-only like the other properties, so the presenter must track the
            // enabled state itself if it needs it later.
            set;

        }
    }

}
