/*
 * Holds an absolute pressure in pounds per square inch, scaled to and from Pascal by 6894.75729;
 * BaseValue reports pascals.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class Psi : AbsoluteValueWithUnit
    {
        public Psi(double value) : base(value, UnitsCodes.psi) { }
        public static explicit operator Psi(double value)
        {
            return new Psi(value);
        }

        public static implicit operator Psi(Pascal value)
        {
            return new Psi((double)(ValueWithUnit)value / 6894.75729);
        }

        public static implicit operator Pascal(Psi value)
        {
            // Example: 14.5 psi becomes about 99973.98 Pa.
            return new Pascal((double)(ValueWithUnit)value * 6894.75729);
        }
        public override double BaseValue => (double)(ValueWithUnit)(Pascal)this;
    }
}
