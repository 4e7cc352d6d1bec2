using ConvertersLib;

using Li24HartCommandsLib;
using Li24HartDevicePlugin.Resources;
using Li24HartDevicePlugin.Properties;

namespace Li24HartDevicePlugin
{
    //  Represents state with two TC common configuration and cjc from external device.
    public class _2xTC_EXTERNAL_CJC_State : StateVoltage
    {
        public _2xTC_EXTERNAL_CJC_State()
        {
            connectionChart = Properties.Resources._2xTC;
            additionalParameters = new AdditionalParameters(true, true, false, false, true);
        }
    }
}
