/*
 * Holds an absolute pressure in pascals, the unit the pressure classes convert through; BaseValue
 * returns the value itself.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class Pascal : AbsoluteValueWithUnit
    {
        public Pascal(double value)
            : base(value, UnitsCodes.PA)
        { }

        public static explicit operator Pascal(double value) { return new Pascal(value); }

        public override double BaseValue { get { return this; } }
    }
}
