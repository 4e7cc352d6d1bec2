/*
 * Holds an absolute pressure in millimetres of mercury, scaled to and from Pascal by 133.32239;
 * BaseValue reports pascals.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class MmHg : AbsoluteValueWithUnit
    {
        public MmHg(double value) : base(value, UnitsCodes.mmHg) { }
        public static explicit operator MmHg(double value)
        {
            return new MmHg(value);
        }

        public static implicit operator MmHg(Pascal value)
        {
            return new MmHg((double)(ValueWithUnit)value / 133.32239);
        }

        public static implicit operator Pascal(MmHg value)
        {
            // Example: 760 mmHg becomes 101325.0164 Pa.
            return new Pascal((double)(ValueWithUnit)value * 133.32239);
        }
        public override double BaseValue => (double)(ValueWithUnit)(Pascal)this;
    }
}
