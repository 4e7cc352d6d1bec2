/*
 * Holds a number under whatever unit code the caller passes. BaseValue returns that number
 * unconverted.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class UnknownUnit : RelativeValueWithUnit
    {
        public UnknownUnit(double value, UnitsCodes unit) : base(value, unit){ }
        public override double BaseValue => (double)(ValueWithUnit)this;

    }
}
