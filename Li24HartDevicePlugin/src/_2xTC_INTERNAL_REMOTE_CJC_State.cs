using Li24HartCommandsLib;

namespace Li24HartDevicePlugin
{
    /// <summary>
    /// A State where input type is Voltage with two thermocouples and internal or remote CJC
    /// </summary>
    public class _2xTC_INTERNAL_REMOTE_CJC_State : StateVoltage
    {
        public _2xTC_INTERNAL_REMOTE_CJC_State()
        {
            connectionChart = Properties.Resources._2xTCwithCJC;
            additionalParameters = new AdditionalParameters(true,
            true, false, false, false);
        }
    }

}
