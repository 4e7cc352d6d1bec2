/*
 * Holds a temperature difference in kelvin, which has the same size as a Celsius difference, so
 * both operators copy the number unchanged.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class Kelvin : RelativeValueWithUnit
    {
        public Kelvin(double value) : base(value, UnitsCodes.Kelvin) { }
        public static explicit operator Kelvin(double value)
        {
            return new Kelvin(value);
        }

        public static implicit operator Celsius(Kelvin value)
        {
            return new Celsius((double)(ValueWithUnit)value);
        }

        public static implicit operator Kelvin(Celsius value)
        {
            return new Kelvin((double)(ValueWithUnit)value);
        }
        /// <summary>
        /// A 5 K span therefore reports a BaseValue of 5.
        /// </summary>
        public override double BaseValue => (double)(ValueWithUnit)(Celsius)this;
    }
}
