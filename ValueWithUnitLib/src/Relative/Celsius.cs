/*
 * Holds a temperature difference in Celsius, the base that the other relative temperature classes
 * convert through, so no offset is involved.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class Celsius : RelativeValueWithUnit
    {
        public Celsius(double value) : base(value, UnitsCodes.Celsius) { }
        public static explicit operator Celsius(double value)
        {
            return new Celsius(value);
        }
        public override double BaseValue => (double)(ValueWithUnit)this;
    }
}
