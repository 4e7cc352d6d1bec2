/*
 * Holds an absolute pressure in metres of water at 4 °C, scaled to and from Pascal by 9806.65;
 * BaseValue reports pascals.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
	//171
    public class mH2O_4_degrees_C : AbsoluteValueWithUnit
    {
        public mH2O_4_degrees_C(double value) : base(value, UnitsCodes.m_H2O_4_degrees_C) { }
        public static explicit operator mH2O_4_degrees_C(double value)
        {
            return new mH2O_4_degrees_C(value);
        }

        public static implicit operator mH2O_4_degrees_C(Pascal value)
        {
            return new mH2O_4_degrees_C((double)(ValueWithUnit)value / 9806.65);
        }

        public static implicit operator Pascal(mH2O_4_degrees_C value)
        {
            // Example: 10 m becomes 98066.5 Pa, and dividing by the same factor in the other
            // operator returns 10.
            return new Pascal((double)(ValueWithUnit)value * 9806.65);
        }
        public override double BaseValue => (double)(ValueWithUnit)(Pascal)this;
    }
}
