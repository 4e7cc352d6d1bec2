/*
 * Holds a resistance in ohms, the base unit for resistance; BaseValue returns the stored number
 * unchanged.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class Ohm : AbsoluteValueWithUnit
    {
        public Ohm(double value) : base(value, UnitsCodes.Ohm) { }
        public static explicit operator Ohm(double value)
        {
            return new Ohm(value);
        }

        public override double BaseValue => (double)(ValueWithUnit)this;
    }
}
