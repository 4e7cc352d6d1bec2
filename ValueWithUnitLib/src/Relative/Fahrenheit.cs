/*
 * Holds a temperature difference in Fahrenheit, converted to Celsius by the 1.8 ratio alone,
 * without the 32-degree offset that the absolute class uses.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class Fahrenheit : RelativeValueWithUnit
    {
        public Fahrenheit(double value) : base(value, UnitsCodes.Fahrenheit) { }
        public static explicit operator Fahrenheit(double value)
        {
            return new Fahrenheit(value);
        }

        public static implicit operator Celsius(Fahrenheit value)
        {
            // Example: a span of 18 °F becomes 10 °C.
            return new Celsius((double)(ValueWithUnit)value / 1.8);
        }

        public static implicit operator Fahrenheit(Celsius value)
        {
            return new Fahrenheit((double)(ValueWithUnit)value * 1.8);
        }
        public override double BaseValue => (double)(ValueWithUnit)(Celsius)this;
    }

}
