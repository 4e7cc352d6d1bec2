/*
 * Holds a pressure in millimetres of water and converts it implicitly to and from Pascal, with
 * BaseValue being the Pascal figure.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class MmH2O : RelativeValueWithUnit
    {
        public MmH2O(double value) : base(value, UnitsCodes.mmH2O) { }
        public static explicit operator MmH2O(double value)
        {
            return new MmH2O(value);
        }

        public static implicit operator MmH2O(Pascal value)
        {
            // Uses 9.80665 Pa per mmH2O, so 98.0665 Pa becomes 10 mmH2O, and the reverse cast
            // multiplies back.
            return new MmH2O((double)(ValueWithUnit)value / 9.80665);
        }

        public static implicit operator Pascal(MmH2O value)
        {
            return new Pascal((double)(ValueWithUnit)value * 9.80665);
        }
        public override double BaseValue => (double)(ValueWithUnit)(Pascal)this;
    }
}
