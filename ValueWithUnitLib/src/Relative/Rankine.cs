/*
 * Holds a temperature in Rankine and converts it implicitly to and from Celsius, with BaseValue
 * being the Celsius figure, so temperatures meet in Celsius.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class Rankine : RelativeValueWithUnit
    {
        public Rankine(double value) : base(value, UnitsCodes.Rankine) { }
        public static explicit operator Rankine(double value)
        {
            return new Rankine(value);
        }

        public static implicit operator Rankine(Celsius value)
        {
            // The conversion only scales by 9/5: Celsius(100) becomes Rankine(180), and the
            // reverse cast gives 180 * 5 / 9 = 100.
            return new Rankine((double)(ValueWithUnit)value * 9.0 / 5.0);
        }
        public static implicit operator Celsius(Rankine value)
        {
            return new Celsius((double)(ValueWithUnit)value * 5.0 / 9.0);
        }
        public override double BaseValue => (double)(ValueWithUnit)(Celsius)this;
    }
}
