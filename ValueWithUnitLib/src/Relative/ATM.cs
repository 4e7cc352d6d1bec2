/*
 * Holds a pressure in atmospheres on the RelativeValueWithUnit base and converts it both ways with
 * Pascal through the factor 0.986923267e-5. BaseValue reports the amount in Pascal.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class ATM : RelativeValueWithUnit
    {
        public ATM(double value) : base(value, UnitsCodes.ATM) { }
        public static explicit operator ATM(double value)
        {
            return new ATM(value);
        }

        public static implicit operator ATM(Pascal value)
        {
            // Pascal to atmospheres multiplies by the factor, so 101325 Pa gives about 1.0. The
            // reverse divides by the same factor.
            return new ATM((double)(ValueWithUnit)value * 0.986923267e-5);
        }

        public static implicit operator Pascal(ATM value)
        {
            return new Pascal((double)(ValueWithUnit)value / 0.986923267e-5);
        }
        public override double BaseValue => (double)(ValueWithUnit)(Pascal)this;
    }
}
