/*
 * Holds fixed, ordered option lists for analog input settings: two current modes, two alarm
 * current levels and three AIFB modes. Each entry is wrapped as an option name, and read-only
 * properties expose each list.
 */
using DALDARA2kAlwDevicePlugin.Properties;
using ConvertersLib;
using Mpc5CommandsLib;
using OptionNameAnalogInput = WriteProtectPlugin.OptionName;

namespace DALDARA2kAlwDevicePlugin
{
    internal class AnalogInputDataSet
    {
        /// <summary>
        /// The two current mode captions come from resources, in the order normal, then NAMUR.
        /// </summary>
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

        /// <summary>
        /// These captions come from the descriptions of AIFBModeFlags values instead of resources,
        /// so their order here sets each option's position.
        /// </summary>
        private OptionNameAnalogInput[] valuesAIFBMode =
            new OptionNameAnalogInput[]
            {
                new OptionNameAnalogInput(Enum.GetDescription(AIFBModeFlags._4_20_mA)),
                new OptionNameAnalogInput(Enum.GetDescription(AIFBModeFlags._4_9_mA)),
                new OptionNameAnalogInput(Enum.GetDescription(AIFBModeFlags._4_24_mA))
            };

        /// <summary>
        /// Each getter returns the field's own array rather than a copy, so a caller that replaces
        /// an element changes what every later caller sees.
        /// </summary>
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
