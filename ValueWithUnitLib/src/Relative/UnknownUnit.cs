/*
 * Holds a relative value whose unit has no conversion class here, so BaseValue is simply the
 * stored Value.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    internal class UnknownUnit : RelativeValueWithUnit
    {
        internal UnknownUnit(double value, UnitsCodes unit)
            : base(value, unit)
        { }

        public override double BaseValue { get { return Value; } }
    }
}
