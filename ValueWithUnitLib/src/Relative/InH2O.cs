/*
 * Represents a relative pressure in inches of water, converted through Pascal for comparisons.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class InH2O : RelativeValueWithUnit
    {
        public InH2O(double value)
            : base(value, UnitsCodes.InH2O)
        { }

        public static explicit operator InH2O(double value) { return new InH2O(value); }

        /// <summary>
        /// Each inch of water is 248.6 Pa, so 10 InH2O gives 2486 Pa, and 2486 Pa converts back to
        /// 10.
        /// </summary>
        public static implicit operator InH2O(Pascal value) { return new InH2O(value.Value / 248.6); }
        public static implicit operator Pascal(InH2O value) { return new Pascal(value.Value * 248.6); }

        public override double BaseValue { get { return (Pascal)this; } }
    }
}
