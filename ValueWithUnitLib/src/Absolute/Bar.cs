/*
 * Holds an absolute pressure in bar and converts it both ways to Pascal, which BaseValue reports.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class Bar : AbsoluteValueWithUnit
    {
        public Bar(double value) : base(value, UnitsCodes.bar) { }
        public static explicit operator Bar(double value)
        {
            return new Bar(value);
        }

        public static implicit operator Bar(Pascal value)
        {
            return new Bar((double)(ValueWithUnit)value * 0.00001);
        }

        public static implicit operator Pascal(Bar value)
        {
            return new Pascal((double)(ValueWithUnit)value * 100000);
        }
        /// <summary>
        /// Goes through the Pascal operator, so 2 bar yields a BaseValue of 200000.
        /// </summary>
        public override double BaseValue => (double)(ValueWithUnit)(Pascal)this;
    }
}
