/*
 * Holds a resistance in ohms and defines no conversions to other units. BaseValue is the stored
 * number itself, so 120 ohms reports 120.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class Ohm : RelativeValueWithUnit
    {
        public Ohm(double value) : base(value, UnitsCodes.Ohms_37) { }
        public static explicit operator Ohm(double value)
        {
            return new Ohm(value);
        }

        public override double BaseValue => (double)(ValueWithUnit)this;
    }
}
