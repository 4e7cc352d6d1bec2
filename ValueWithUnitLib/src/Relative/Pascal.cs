/*
 * Holds a pressure in pascals, the unit every other pressure class converts through, so BaseValue
 * is the stored number unchanged.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class Pascal : RelativeValueWithUnit
    {
        public Pascal(double value) : base(value, UnitsCodes.PA) { }
        public static explicit operator Pascal(double value)
        {
            return new Pascal(value);
        }

        public override double BaseValue => (double)(ValueWithUnit)this;
    }
}
