/*
 * Represents a pressure in atmospheres and converts it to and from Pascal, which is the common
 * base used for comparisons.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class ATM : AbsoluteValueWithUnit
    {
        public ATM(double value)
            : base(value, UnitsCodes.ATM)
        { }

        public static explicit operator ATM(double value) { return new ATM(value); }

        /// <summary>
        /// Pascal to ATM multiplies by 9.86923267e-6 and ATM to Pascal divides by it, so 101325 Pa
        /// gives about 1 ATM and converts back to 101325.
        /// </summary>
        public static implicit operator ATM(Pascal value) { return new ATM(value.Value * 9.86923267e-6); }
        public static implicit operator Pascal(ATM value) { return new Pascal(value.Value / 9.86923267e-6); }

        public override double BaseValue { get { return (Pascal)this; } }
    }
}
