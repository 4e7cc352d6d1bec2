/*
 * Holds an absolute temperature in degrees Celsius, the base unit that the other absolute
 * temperature classes convert through.
 */
using HartUniversalCommandsLib;


namespace ValueWithUnitLib.Absolute
{
    public class Celsius : AbsoluteValueWithUnit
    {
        public Celsius(double value) : base(value, UnitsCodes.Celsius) { }
        public static explicit operator Celsius(double value)
        {
            return new Celsius(value);
        }

        public override double BaseValue => (double)(ValueWithUnit)this;
    }
}
