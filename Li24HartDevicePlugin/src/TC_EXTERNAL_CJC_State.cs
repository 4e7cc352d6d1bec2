using ConvertersLib;

using Li24HartCommandsLib;
using Li24HartDevicePlugin.Resources;
using Li24HartDevicePlugin.Properties;


namespace Li24HartDevicePlugin
{
    //  Represents state with TC common configuration and cjc from external device.
    public class TC_EXTERNAL_CJC_State : StateVoltage
    {
        public TC_EXTERNAL_CJC_State()
        {
            connectionChart = Properties.Resources.TC;
            additionalParameters = new AdditionalParameters(true, false, false, false, true);
        }
    }
}
