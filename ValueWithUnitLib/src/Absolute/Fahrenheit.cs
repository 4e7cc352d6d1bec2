/*
 * Holds an absolute temperature in Fahrenheit and converts to and from Celsius using the 32-degree
 * offset.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class Fahrenheit : AbsoluteValueWithUnit
    {
        public Fahrenheit(double value)
            : base(value, UnitsCodes.Fahrenheit)
        { }

        public static explicit operator Fahrenheit(double value) { return new Fahrenheit(value); }

        /// <summary>
        /// Example: 212 °F gives (212 − 32) / 1.8 = 100 °C, and the reverse operator maps 100 °C
        /// back to 212.
        /// </summary>
        public static implicit operator Celsius(Fahrenheit value) { return new Celsius((value.Value - 32.0) / 1.8); }
        public static implicit operator Fahrenheit(Celsius value) { return new Fahrenheit(value.Value * 1.8 + 32.0); }

        public override double BaseValue { get { return (Celsius)this; } }
    }
}
