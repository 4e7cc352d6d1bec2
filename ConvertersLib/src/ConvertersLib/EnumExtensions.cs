/*
 * The GetDescription() extension its callers use on any enum value (HartCommonPracticeDevicePlugin,
 * HartCommonFunctionsPlugin, DALDARA2kAlwDevicePlugin, HartProcessVariablePlugin,
 * LCDConfiguratorPlugin):
 * the [Description] text, or the member name, through ConvertersLib.Enum.GetDescription.
 */
namespace ConvertersLib
{
    public static class EnumExtensions
    {
        public static string GetDescription(this System.Enum value)
        {
            return Enum.GetDescription(value);
        }

        public static string GetDescription(this System.Enum value, System.Resources.ResourceManager resource)
        {
            return Enum.GetDescription(value, resource);
        }
    }
}
