/*
 * Holds an absolute value whose unit has no conversion class here, so BaseValue is simply the
 * stored Value.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    internal class UnknownUnit : AbsoluteValueWithUnit
    {
        internal UnknownUnit(double value, UnitsCodes unit)
            : base(value, unit)
        { }

        public override double BaseValue { get { return Value; } }
    }
}
