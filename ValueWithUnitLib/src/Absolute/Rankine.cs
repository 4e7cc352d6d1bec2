/*
 * Holds an absolute temperature in degrees Rankine, converted to Celsius by dividing by 1.8 and
 * then subtracting 273.15.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class Rankine : AbsoluteValueWithUnit
    {
        public Rankine(double value)
            : base(value, UnitsCodes.Rankine)
        { }

        public static explicit operator Rankine(double value) { return new Rankine(value); }

        /// <summary>
        /// Example: 0 °C gives (0 + 273.15) × 1.8 = 491.67 °R.
        /// </summary>
        public static implicit operator Rankine(Celsius value) { return new Rankine((value.BaseValue  + 273.15) * 1.8); }
        public static implicit operator Celsius(Rankine value) { return new Celsius((value.Value / 1.8 ) - 273.15); }

        public override double BaseValue { get { return (Celsius)this; } }
    }
}
