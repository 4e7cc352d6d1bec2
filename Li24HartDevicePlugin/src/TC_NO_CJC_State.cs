/*
 * Thermocouple voltage state without compensation; its constructor assigns the same bitmap and
 * parameters that StateVoltage's field initialisers already set.
 */
using ConvertersLib;

using Li24HartCommandsLib;
using Li24HartDevicePlugin.Resources;
using Li24HartDevicePlugin.Properties;

namespace Li24HartDevicePlugin
{
    //  Represents state with TC common configuration and no compensation.
    public class TC_NO_CJC_State : StateVoltage
    {
        public TC_NO_CJC_State()
        {
            connectionChart = Properties.Resources.TC;
            additionalParameters = new AdditionalParameters(true, false, false, false, false);
        }
           

    }
}
