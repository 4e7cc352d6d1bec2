/*
 * Three-wire resistance state: uses the three-wire chart and enables only the first additional
 * parameter.
 */
using Li24HartDevicePlugin.Properties;


namespace Li24HartDevicePlugin
{
    public class _3_Wire_State : StateResistance
    {
        public _3_Wire_State()
        {
            connectionChart = Properties.Resources._3wire;
            additionalParameters = new AdditionalParameters(true, false, false, false, false);
        }
    }
}
