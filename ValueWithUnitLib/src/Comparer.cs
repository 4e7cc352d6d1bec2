/*
 * Provides tolerance-style comparisons. The right operand is converted into the left operand's
 * unit, both sides are rounded to the given number of decimals, and only then are they compared.
 * Rounding both sides lets values that differ only past that decimal count as equal: 1.004 Pa and
 * 1.0 Pa with decimals 2 both round to 1.00, so IsEqual is true. Math.Round uses banker's rounding
 * by default and throws ArgumentOutOfRangeException when decimals is outside 0 to 15.
 */
using System;

namespace ValueWithUnitLib
{
    public static class Comparer
    {
        public static bool IsEqual(this AbsoluteValueWithUnit left, AbsoluteValueWithUnit right, int decimals)
        {
            // Rounding happens in the left unit, so which operand comes first decides the scale
            // the decimals apply to.
            return Math.Round(left, decimals) == Math.Round(right.GetInUnit(left.Unit), decimals);
        }

        public static bool IsLess(this AbsoluteValueWithUnit left, AbsoluteValueWithUnit right, int decimals)
        {
            return Math.Round(left, decimals) < Math.Round(right.GetInUnit(left.Unit), decimals);
        }

        public static bool IsGreater(this AbsoluteValueWithUnit left, AbsoluteValueWithUnit right, int decimals)
        {
            return Math.Round(left, decimals) > Math.Round(right.GetInUnit(left.Unit), decimals);
        }

        public static bool IsLessOrEqual(
            this AbsoluteValueWithUnit left,
            AbsoluteValueWithUnit right,
            int decimals)
        {
            return Math.Round(left, decimals) <= Math.Round(right.GetInUnit(left.Unit), decimals);
        }

        public static bool IsGreaterOrEqual(
            this AbsoluteValueWithUnit left,
            AbsoluteValueWithUnit right,
            int decimals)
        {
            return Math.Round(left, decimals) >= Math.Round(right.GetInUnit(left.Unit), decimals);
        }

        /// <summary>
        /// The relative overloads follow the same rules as the absolute ones, but they convert
        /// through the relative converter.
        /// </summary>
        public static bool IsEqual(this RelativeValueWithUnit left, RelativeValueWithUnit right, int decimals)
        {
            return Math.Round(left, decimals) == Math.Round(right.GetInUnit(left.Unit), decimals);
        }

        public static bool IsLess(this RelativeValueWithUnit left, RelativeValueWithUnit right, int decimals)
        {
            return Math.Round(left, decimals) < Math.Round(right.GetInUnit(left.Unit), decimals);
        }

        public static bool IsGreater(this RelativeValueWithUnit left, RelativeValueWithUnit right, int decimals)
        {
            return Math.Round(left, decimals) > Math.Round(right.GetInUnit(left.Unit), decimals);
        }

        public static bool IsLessOrEqual(this RelativeValueWithUnit left, RelativeValueWithUnit right, int decimals)
        {
            return Math.Round(left, decimals) <= Math.Round(right.GetInUnit(left.Unit), decimals);
        }

        public static bool IsGreaterOrEqual(this RelativeValueWithUnit left, RelativeValueWithUnit right, int decimals)
        {
            return Math.Round(left, decimals) >= Math.Round(right.GetInUnit(left.Unit), decimals);
        }
    }
}
