/*
 * Holds an absolute pressure in kilopascals, scaled by 1000 to and from Pascal, which BaseValue
 * reports.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class KiloPascal : AbsoluteValueWithUnit
    {
        public KiloPascal(double value) : base(value, UnitsCodes.kPA) { }
        public static explicit operator KiloPascal(double value)
        {
            return new KiloPascal(value);
        }

        public static implicit operator Pascal(KiloPascal value)
        {
            // Example: 101.325 kPa becomes 101325 Pa.
            return new Pascal((double)(ValueWithUnit)value * 1000);
        }

        public static implicit operator KiloPascal(Pascal value)
        {
            return new KiloPascal((double)(ValueWithUnit)value / 1000);
        }

        /// <summary>
        /// Goes through the Pascal operator, so BaseValue is the stored value times 1000.
        /// </summary>
        public override double BaseValue => (double)(ValueWithUnit)(Pascal)this;
    }
}
