/*
 * Holds a pressure on the RelativeValueWithUnit base under the mmH2O_68dF_239 unit code. It
 * converts both ways with Pascal through the factor 9.80665, and BaseValue reports the amount in
 * Pascal.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class MmH2O_4_degrees_C : RelativeValueWithUnit
    {
        public MmH2O_4_degrees_C(double value) : base(value, UnitsCodes.mmH2O_68dF_239) { }
        public static explicit operator MmH2O_4_degrees_C(double value)
        {
            return new MmH2O_4_degrees_C(value);
        }

        public static implicit operator MmH2O_4_degrees_C(Pascal value)
        {
            // Pascal to this unit divides by the factor, so 98.0665 Pa becomes 10. The reverse
            // multiplies by the same factor.
            return new MmH2O_4_degrees_C((double)(ValueWithUnit)value / 9.80665);
        }

        public static implicit operator Pascal(MmH2O_4_degrees_C value)
        {
            return new Pascal((double)(ValueWithUnit)value * 9.80665);
        }
        public override double BaseValue => (double)(ValueWithUnit)(Pascal)this;
    }

}
