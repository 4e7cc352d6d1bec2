/*
 * Extension entry points that send conversion and creation calls to either the Absolute or the
 * Relative converter and factory, so absolute and relative quantities never share a conversion
 * path.
 */
using HartUniversalCommandsLib;
using ValueWithUnitLib.Absolute;
using ValueWithUnitLib.Relative;

namespace ValueWithUnitLib
{
    public static class Extensions
    {
        /// <summary>
        /// The result is a new value in the requested unit, and the caller's instance is passed to
        /// the converter unchanged.
        /// </summary>
        public static AbsoluteValueWithUnit GetInUnit(this AbsoluteValueWithUnit value, UnitsCodes unit)
        { return ValueWithUnitLib.Absolute.UnitConverter.ConvertToUnit(value, unit); }

        public static RelativeValueWithUnit GetInUnit(this RelativeValueWithUnit value, UnitsCodes unit)
        { return ValueWithUnitLib.Relative.UnitConverter.ConvertToUnit(value, unit); }

        /// <summary>
        /// Lets a bare double become a unit-bearing value, for example
        /// 5.0.CreateAbsoluteValueWithUnit(unit).
        /// </summary>
        public static AbsoluteValueWithUnit CreateAbsoluteValueWithUnit(this double value, UnitsCodes unit)
        { return ValueWithUnitLib.Absolute.Factory.CreateValueWithUnit(value, unit); }

        public static RelativeValueWithUnit CreateRelativeValueWithUnit(this double value, UnitsCodes unit)
        { return ValueWithUnitLib.Relative.Factory.CreateValueWithUnit(value, unit); }
    }
}
