/*
 * Holds a pressure in millibars and converts it implicitly to and from Pascal, at 100 Pa per
 * millibar; BaseValue is the Pascal figure.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class MilliBar : RelativeValueWithUnit
    {
        public MilliBar(double value) : base(value, UnitsCodes.mbar) { }
        public static explicit operator MilliBar(double value)
        {
            return new MilliBar(value);
        }

        public static implicit operator MilliBar(Pascal value)
        {
            // Multiplying by 0.01 is the same as dividing by 100, so 2500 Pa becomes 25 mbar.
            return new MilliBar((double)(ValueWithUnit)value * 0.01);
        }

        public static implicit operator Pascal(MilliBar value)
        {
            return new Pascal((double)(ValueWithUnit)value * 100);
        }
        public override double BaseValue => (double)(ValueWithUnit)(Pascal)this;
    }
}
