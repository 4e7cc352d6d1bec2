/*
 * Holds a pressure in torr and converts it implicitly to and from Pascal, with BaseValue being the
 * Pascal figure.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class Torr : RelativeValueWithUnit
    {
        public Torr(double value) : base(value, UnitsCodes.torr) { }
        public static explicit operator Torr(double value)
        {
            return new Torr(value);
        }

        public static implicit operator Torr(Pascal value)
        {
            // Uses 133.322368 Pa per torr, so 1333.22368 Pa becomes 10 torr.
            return new Torr((double)(ValueWithUnit)value / 133.322368);
        }

        public static implicit operator Pascal(Torr value)
        {
            return new Pascal((double)(ValueWithUnit)value * 133.322368);
        }
        public override double BaseValue => (double)(ValueWithUnit)(Pascal)this;
    }
}
