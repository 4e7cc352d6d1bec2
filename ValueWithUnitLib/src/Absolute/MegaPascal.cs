/*
 * Holds an absolute pressure in megapascals, scaled by one million to and from Pascal, which
 * BaseValue reports.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class MegaPascal : AbsoluteValueWithUnit
    {
        public MegaPascal(double value) : base(value, UnitsCodes.MPa) { }
        public static explicit operator MegaPascal(double value)
        {
            return new MegaPascal(value);
        }

        public static implicit operator Pascal(MegaPascal value)
        {
            // Example: 0.25 MPa becomes 250000 Pa.
            return new Pascal((double)(ValueWithUnit)value * 1000000);
        }

        public static implicit operator MegaPascal(Pascal value)
        {
            return new MegaPascal((double)(ValueWithUnit)value / 1000000);
        }

        /// <summary>
        /// Goes through the Pascal operator, so BaseValue is the stored value times one million.
        /// </summary>
        public override double BaseValue => (double)(ValueWithUnit)(Pascal)this;
    }
}
