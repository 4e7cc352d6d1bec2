/*
 * Holds a resistance in ohms, the base unit for resistances, so BaseValue returns the stored
 * number unchanged.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class Ohm : RelativeValueWithUnit
    {
        public Ohm(double value)
            : base(value, UnitsCodes.Ohm)
        { }

        public static explicit operator Ohm(double value) { return new Ohm(value); }

        public override double BaseValue { get { return this; } }
    }
}
