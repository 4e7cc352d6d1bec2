/*
 * Holds an absolute pressure in feet of water, converts to and from Pascal by a single factor, and
 * BaseValue uses that conversion.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class FtH2O : AbsoluteValueWithUnit
    {
        public FtH2O(double value) : base(value, UnitsCodes.FtH2O) { }
        public static explicit operator FtH2O(double value)
        {
            return new FtH2O(value);
        }

        public static implicit operator FtH2O(Pascal value)
        {
            // Dividing by the same factor the reverse operator multiplies by keeps the two
            // conversions inverse: 2989.0669 Pa gives 1.
            return new FtH2O((double)(ValueWithUnit)value / 2989.0669);
        }

        public static implicit operator Pascal(FtH2O value)
        {
            return new Pascal((double)(ValueWithUnit)value * 2989.0669);
        }
        public override double BaseValue => (double)(ValueWithUnit)(Pascal)this;
    }
}
