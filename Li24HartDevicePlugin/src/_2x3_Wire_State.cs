/*
 * Resistance state for two 3-wire sensors; its constructor selects the matching connection bitmap
 * and turns both bias flags on, leaving the other flags off.
 */
using ConvertersLib;

using Li24HartCommandsLib;
using Li24HartDevicePlugin.Resources;
using Li24HartDevicePlugin.Properties;

namespace Li24HartDevicePlugin
{
    //  Represents state with two 3-wire RTD configuration.
    public class _2x3_Wire_State : StateResistance
    {
        public _2x3_Wire_State()
        {
            connectionChart = Properties.Resources._2x3wire;
            additionalParameters = new AdditionalParameters(true, true, false, false, false);
        }
    }
}
