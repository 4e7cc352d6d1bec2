/*
 * Base class for absolute readings. The comparison operators compare BaseValue, so quantities in
 * different units are compared in their common base unit. Arithmetic first converts the right
 * operand into the left operand's unit, then changes a copy of the left operand. Subtracting two
 * absolutes gives a relative value in the left unit, while adding or subtracting a relative value
 * keeps the result absolute.
 */
using System;
using HartUniversalCommandsLib;

namespace ValueWithUnitLib
{
    public abstract class AbsoluteValueWithUnit : ValueWithUnit
    {
        internal AbsoluteValueWithUnit(double value, UnitsCodes unit)
            : base(value, unit)
        { }

        /// <summary>
        /// A null operand is not checked for here, so reading BaseValue on null throws.
        /// </summary>
        public static bool operator <(AbsoluteValueWithUnit left, AbsoluteValueWithUnit right)
        { return left.BaseValue < right.BaseValue; }

        public static bool operator >(AbsoluteValueWithUnit left, AbsoluteValueWithUnit right)
        { return left.BaseValue > right.BaseValue; }

        /// <summary>
        /// Two nulls are equal and a single null is unequal. Otherwise 1 ATM equals 101325 Pa
        /// because only BaseValue is compared.
        /// </summary>
        public static bool operator ==(AbsoluteValueWithUnit left, AbsoluteValueWithUnit right)
        {
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
                return ReferenceEquals(left, right);
            return left.BaseValue == right.BaseValue;
        }

        public static bool operator !=(AbsoluteValueWithUnit left, AbsoluteValueWithUnit right)
        { return !(left == right); }

        public static AbsoluteValueWithUnit operator +(AbsoluteValueWithUnit left, AbsoluteValueWithUnit right)
        {
            // The left operand is cloned so that it stays unchanged, and the result keeps the left
            // operand's runtime type and unit.
            var valueWithUnit = (AbsoluteValueWithUnit)left.MemberwiseClone();

            valueWithUnit.value += right.GetInUnit(valueWithUnit.Unit);

            return valueWithUnit;
        }

        public static AbsoluteValueWithUnit operator +(AbsoluteValueWithUnit left, RelativeValueWithUnit right)
        {
            var valueWithUnit = (AbsoluteValueWithUnit)left.MemberwiseClone();

            valueWithUnit.value += right.GetInUnit(valueWithUnit.Unit);

            return valueWithUnit;
        }

        /// <summary>
        /// The difference of two absolute points is a span, so the result is built as a relative
        /// value through the factory in the left unit.
        /// </summary>
        public static RelativeValueWithUnit operator -(AbsoluteValueWithUnit left, AbsoluteValueWithUnit right)
        {
            var value = left.Value - right.GetInUnit(left.Unit).Value;

            var valueWithUnit = Extensions.CreateRelativeValueWithUnit(value, left.Unit);

            return valueWithUnit;
        }

        public static AbsoluteValueWithUnit operator -(AbsoluteValueWithUnit left, RelativeValueWithUnit right)
        {
            var valueWithUnit = (AbsoluteValueWithUnit)left.MemberwiseClone();

            valueWithUnit.value -= right.GetInUnit(valueWithUnit.Unit);

            return valueWithUnit;
        }

        /// <summary>
        /// Unlike ==, this needs the same Value and the same Unit, so 1 ATM and 101325 Pa are not
        /// Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is AbsoluteValueWithUnit)
            {
                var valueWithUnit = (AbsoluteValueWithUnit)obj;
                return Value.Equals(valueWithUnit.Value) && Unit.Equals(valueWithUnit.Unit);
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
