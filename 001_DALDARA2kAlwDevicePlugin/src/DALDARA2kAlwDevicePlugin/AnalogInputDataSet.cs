using DALDARA2kAlwDevicePlugin.Properties;
using ConvertersLib;
using Mpc5CommandsLib;

namespace DALDARA2kAlwDevicePlugin
{
    internal class AnalogInputDataSet
    {
        private OptionNameAnalogInput[] valuesCurrentMode =
            new OptionNameAnalogInput[]
            {
                new OptionNameAnalogInput(Resource.NormalCurrentMode),
                new OptionNameAnalogInput(Resource.NamurCurrentMode)
            };

        private OptionNameAnalogInput[] valuesAlarmCurrent =
            new OptionNameAnalogInput[]
            {
                new OptionNameAnalogInput(Resource.LowAlarmCurrent),
                new OptionNameAnalogInput(Resource.HighAlarmCurrent)
            };

        private OptionNameAnalogInput[] valuesAIFBMode =
            new OptionNameAnalogInput[]
            {
                new OptionNameAnalogInput(Enum.GetDescription(AIFBModeFlags.Off)),
                new OptionNameAnalogInput(Enum.GetDescription(AIFBModeFlags.BothOn)),
                new OptionNameAnalogInput(Enum.GetDescription(AIFBModeFlags.ExcitationOn))
            };

        public OptionNameAnalogInput[] ValuesCurrentMode
        {
            get
            {
                return valuesCurrentMode;
            }
        }

        public OptionNameAnalogInput[] ValuesAlarmCurrent
        {
            get
            {
                return valuesAlarmCurrent;
            }
        }

        public OptionNameAnalogInput[] ValuesAIFBMode
        {
            get
            {
                return valuesAIFBMode;
            }
        }
    }
}
