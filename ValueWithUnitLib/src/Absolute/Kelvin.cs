/*
 * Holds an absolute temperature in kelvin, linked to Celsius by the 273.15 offset, and reports
 * Celsius as its BaseValue.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class Kelvin : AbsoluteValueWithUnit
    {
        public Kelvin(double value)
            : base(value, UnitsCodes.Kelvin)
        { }

        public static explicit operator Kelvin(double value) { return new Kelvin(value); }

        /// <summary>
        /// Example: 25 °C becomes 298.15 K, and the reverse operator subtracts 273.15 again.
        /// </summary>
        public static implicit operator Kelvin(Celsius value) { return new Kelvin(value.BaseValue + 273.15); }
        public static implicit operator Celsius(Kelvin value) { return new Celsius(value.Value - 273.15); }

        public override double BaseValue { get { return (Celsius)this; } }
    }
}
