/*
 * Resistance-input state whose constructor runs the base constructor first, then sets the _2x2wire
 * chart and turns on the first four of five AdditionalParameters flags.
 */
namespace Li24HartDevicePlugin {
    public class _2x2_Wire_State: StateResistance {

        public _2x2_Wire_State() : base() {
            this.connectionChart = Properties.Resources._2x2wire;
            this.additionalParameters = new AdditionalParameters(true, true, true, true, false);
        }
    }
}
