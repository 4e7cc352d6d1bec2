/*
 * Holds an absolute pressure in grams per square centimetre, scaled to and from Pascal by 98.0665;
 * BaseValue reports pascals.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class G_SqCm : AbsoluteValueWithUnit
    {
        public G_SqCm(double value) : base(value, UnitsCodes.g_SqCm) { }
        public static explicit operator G_SqCm(double value)
        {
            return new G_SqCm(value);
        }

        public static implicit operator G_SqCm(Pascal value)
        {
            return new G_SqCm((double)(ValueWithUnit)value / 98.0665);
        }

        public static implicit operator Pascal(G_SqCm value)
        {
            // Example: 10 g/cm² becomes 980.665 Pa, the number BaseValue returns.
            return new Pascal((double)(ValueWithUnit)value * 98.0665);
        }
        public override double BaseValue => (double)(ValueWithUnit)(Pascal)this;
    }
}
