/*
 * Holds a pressure in millimetres of H2O on the AbsoluteValueWithUnit base and converts it both
 * ways with Pascal through the factor 9.80665. BaseValue reports the amount in Pascal.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class MmH2O_4_degrees_C : AbsoluteValueWithUnit
    {
        public MmH2O_4_degrees_C(double value) : base(value, UnitsCodes.mm_H2O_4_degrees_C) { }
        public static explicit operator MmH2O_4_degrees_C(double value)
        {
            return new MmH2O_4_degrees_C(value);
        }

        public static implicit operator MmH2O_4_degrees_C(Pascal value)
        {
            // Pascal to this unit divides by the factor, so 98.0665 Pa becomes 10. The reverse
            // multiplies by the same factor, so a round trip returns the start value up to
            // rounding.
            return new MmH2O_4_degrees_C((double)(ValueWithUnit)value / 9.80665);
        }

        public static implicit operator Pascal(MmH2O_4_degrees_C value)
        {
            return new Pascal((double)(ValueWithUnit)value * 9.80665);
        }
        public override double BaseValue => (double)(ValueWithUnit)(Pascal)this;
    }
}
