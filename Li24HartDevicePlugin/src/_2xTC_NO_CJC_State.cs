using ConvertersLib;

using Li24HartCommandsLib;
using Li24HartDevicePlugin.Resources;
using Li24HartDevicePlugin.Properties;

namespace Li24HartDevicePlugin
{
    //  Represents state with two TC common configurations and no compensatin.
    public class _2xTC_NO_CJC_State : StateVoltage
    {
        public _2xTC_NO_CJC_State()
        {
            connectionChart = Properties.Resources._2xTC;
            additionalParameters = new AdditionalParameters(true, true, false, false, false);
        }
    }
}
