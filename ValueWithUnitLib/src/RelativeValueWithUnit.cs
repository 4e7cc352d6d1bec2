/*
 * Base class for relative quantities such as differences or spans. It compares by BaseValue, and
 * its addition and subtraction convert the right operand into the left unit and then change a
 * clone of the left operand.
 */
using System;
using HartUniversalCommandsLib;

namespace ValueWithUnitLib
{
    public abstract class RelativeValueWithUnit : ValueWithUnit
    {
        internal RelativeValueWithUnit(double value, UnitsCodes unit)
            : base(value, unit)
        { }

        public static bool operator <(RelativeValueWithUnit left, RelativeValueWithUnit right)
        { return left.BaseValue < right.BaseValue; }

        public static bool operator >(RelativeValueWithUnit left, RelativeValueWithUnit right)
        { return left.BaseValue > right.BaseValue; }

        /// <summary>
        /// Two nulls are equal and a single null is unequal. Otherwise only BaseValue is compared,
        /// so 1 V equals 1000 mV.
        /// </summary>
        public static bool operator ==(RelativeValueWithUnit left, RelativeValueWithUnit right)
        {
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
                return ReferenceEquals(left, right);
            return left.BaseValue == right.BaseValue;
        }

        public static bool operator !=(RelativeValueWithUnit left, RelativeValueWithUnit right)
        { return !(left == right); }

        public static RelativeValueWithUnit operator +(RelativeValueWithUnit left, RelativeValueWithUnit right)
        {
            // The clone leaves the left operand unchanged. The result keeps the left operand's
            // type and unit.
            var valueWithUnit = (RelativeValueWithUnit)left.MemberwiseClone();

            valueWithUnit.value += right.GetInUnit(valueWithUnit.Unit);

            return valueWithUnit;
        }

        /// <summary>
        /// Subtracting two relatives stays relative, unlike absolute minus absolute.
        /// </summary>
        public static RelativeValueWithUnit operator -(RelativeValueWithUnit left, RelativeValueWithUnit right)
        {
            var valueWithUnit = (RelativeValueWithUnit)left.MemberwiseClone();

            valueWithUnit.value -= right.GetInUnit(valueWithUnit.Unit);

            return valueWithUnit;
        }


        /// <summary>
        /// This is stricter than ==: it needs the same Value and the same Unit, so 1 V and 1000 mV
        /// are not Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is RelativeValueWithUnit)
            {
                var valueWithUnit = (RelativeValueWithUnit)obj;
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
