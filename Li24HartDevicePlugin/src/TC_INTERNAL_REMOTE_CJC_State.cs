/*
 * Voltage-input state whose constructor runs the base constructor first, then sets the TCwithCJC
 * connection chart and turns on only the first of five AdditionalParameters flags.
 */
namespace Li24HartDevicePlugin {
    public class TC_INTERNAL_REMOTE_CJC_State : StateVoltage {

        public TC_INTERNAL_REMOTE_CJC_State(): base (){
            this.connectionChart = Properties.Resources.TCwithCJC;
            this.additionalParameters = new AdditionalParameters(true, false, false,false,false);
        }
    }
}
