/*
 * Holds a pressure on the RelativeValueWithUnit base under the inH2O_68dF_238 unit code. It
 * converts both ways with Pascal through the factor 249.0820000069977, and BaseValue reports the
 * amount in Pascal.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class InH2O_4_degrees_C : RelativeValueWithUnit
    {
        public InH2O_4_degrees_C(double value) : base(value, UnitsCodes.inH2O_68dF_238) { }
        public static explicit operator InH2O_4_degrees_C(double value)
        {
            return new InH2O_4_degrees_C(value);
        }

        public static implicit operator InH2O_4_degrees_C(Pascal value)
        {
            // Pascal to this unit divides by the factor, so 498.164 Pa gives about 2.0. The
            // reverse multiplies by the same factor.
            return new InH2O_4_degrees_C((double)(ValueWithUnit)value / 249.0820000069977);
        }

        public static implicit operator Pascal(InH2O_4_degrees_C value)
        {
            return new Pascal((double)(ValueWithUnit)value * 249.0820000069977);
        }
        public override double BaseValue => (double)(ValueWithUnit)(Pascal) this;
    }
}
