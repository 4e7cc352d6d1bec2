/*
 * Holds a temperature in degrees Rankine and converts it both ways with Celsius. BaseValue reports
 * the Celsius amount, so 491.67 R gives 0.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class Rankine : AbsoluteValueWithUnit
    {
        public Rankine(double value) : base(value, UnitsCodes.Rankine_34) { }
        public static explicit operator Rankine(double value)
        {
            return new Rankine(value);
        }

        
        public static implicit operator Rankine(Celsius value)
        {
            // Adds 273.15 before scaling by 9/5, so 0 °C becomes 491.67 R. The reverse conversion
            // undoes both steps in the opposite order.
            return new Rankine(((double)(ValueWithUnit)value + 273.15) * 9.0 / 5.0);
        }
        public static implicit operator Celsius(Rankine value)
        {
            return new Celsius((double)(ValueWithUnit)value * 5.0 / 9.0 - 273.15);
        }
        public override double BaseValue => (double)(ValueWithUnit)(Celsius)this;
    }
}
