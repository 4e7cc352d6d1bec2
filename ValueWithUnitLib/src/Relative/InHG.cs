/*
 * Holds a pressure difference in inches of mercury, scaled to and from the relative Pascal by one
 * factor; BaseValue reports pascals.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class InHG : RelativeValueWithUnit
    {
        public InHG(double value) : base(value, UnitsCodes.InHg) { }
        public static explicit operator InHG(double value)
        {
            return new InHG(value);
        }

        public static implicit operator InHG(Pascal value)
        {
            return new InHG((double)(ValueWithUnit)value / 3386.38866667);
        }

        public static implicit operator Pascal(InHG value)
        {
            // Example: 0.5 inHg becomes about 1693.19 Pa.
            return new Pascal((double)(ValueWithUnit)value * 3386.38866667);
        }
        public override double BaseValue => (double)(ValueWithUnit)(Pascal)this;
    }
}
