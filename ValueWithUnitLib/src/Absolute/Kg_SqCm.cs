/*
 * Holds an absolute pressure in kilograms per square centimetre, scaled to and from Pascal by
 * 98066.5; BaseValue reports pascals.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class Kg_SqCm : AbsoluteValueWithUnit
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
            // Example: 1.5 kg/cm² becomes 147099.75 Pa, which is what BaseValue returns.
            return new Pascal((double)(ValueWithUnit)value * 98066.5);
        }
        public override double BaseValue => (double)(ValueWithUnit)(Pascal)this;
    }
}
