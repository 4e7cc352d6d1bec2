/*
 * Holds a pressure difference in kilograms per square centimetre, scaled to and from the relative
 * Pascal by 98066.5; BaseValue reports pascals.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class Kg_SqCm : RelativeValueWithUnit
    {
        public Kg_SqCm(double value) : base(value, UnitsCodes.kg_SqCm) { }
        public static explicit operator Kg_SqCm(double value)
        {
            return new Kg_SqCm(value);
        }

        public static implicit operator Kg_SqCm(Pascal value)
        {
            return new Kg_SqCm((double)(ValueWithUnit)value / 98066.5);
        }

        public static implicit operator Pascal(Kg_SqCm value)
        {
            // Example: 0.2 kg/cm² becomes 19613.3 Pa.
            return new Pascal((double)(ValueWithUnit)value * 98066.5);
        }
        public override double BaseValue => (double)(ValueWithUnit)(Pascal)this;
    }
}
