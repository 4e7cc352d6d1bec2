using System.Windows.Forms;
using CommandTransactionLib;
using Li24HartCommandsLib;
using CommonControls;
using InterfacesLib;
using PluginGuiInterface;
using SerializeHelper;
using SerializeHelper.MappingSerializer;
using ValueWithUnitLib;
using CommonsLib;
using ConvertersLib;
using HartCommonPracticeDevicePlugin;

namespace Li24HartDevicePlugin
{
    public class SensorTypeStruct
    {
        private SensorTypes code;
        private string description;

        // ENUM DESCRIPTION
        private string enumDescription;
        public SensorTypeStruct(SensorTypes code, string desc, string enumDesc)
        {
            this.code = code;
            description = desc;
            this.enumDescription = enumDesc;
        }
        public SensorTypes Code
        {
            get
            {
                return code;
            }
        }
        public string Description
        {
            get
            {
                return description;
            }
        }
        public string EnumDescription
        {
            get
            {
                return enumDescription;
            }
        }

    }


    public class MeasureTypeStruct
    {
        private MeasureTypeCodes code;
        private string description;

        // ENUM DESCRIPTION

        private string enumDescription;
        public MeasureTypeStruct(MeasureTypeCodes code, string desc, string enumDesc)
        {
            this.code = code;
            description = desc;
            this.enumDescription = enumDesc;
        }
        public MeasureTypeCodes Code
        {
            get
            {
                return code;
            }
        }
        public string Description
        {
            get
            {
                return description;
            }
        }
        public string EnumDescription
        {
            get
            {
                return enumDescription;
            }
        }

    }

}
