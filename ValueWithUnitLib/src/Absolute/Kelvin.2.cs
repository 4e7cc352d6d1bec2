/*
 * Holds a temperature in kelvin and converts it both ways with Celsius by a 273.15 offset.
 * BaseValue reports the Celsius amount, so 300 K gives 26.85.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class Kelvin : AbsoluteValueWithUnit
    {
        public Kelvin(double value) : base(value, UnitsCodes.Kelvin_35) { }
        public static explicit operator Kelvin(double value)
        {
            return new Kelvin(value);
        }

        public static implicit operator Celsius(Kelvin value)
        {
            return new Celsius((double)(ValueWithUnit)value - 273.15);
        }

        public static implicit operator Kelvin(Celsius value)
        {
            // Celsius to kelvin adds the offset, so 0 °C becomes 273.15 K.
            return new Kelvin((double)(ValueWithUnit)value + 273.15);
        }
        public override double BaseValue => (double)(ValueWithUnit)(Celsius)this;
    }
}
