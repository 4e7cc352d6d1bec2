/*
 * Stores a number with a HART unit code in protected fields that subclasses can reach. It converts
 * implicitly to its raw number and formats as the number followed by the bracketed unit name. It
 * orders values by BaseValue, so different units of one quantity compare correctly.
 */
using System;
using ValueWithUnitLib.Properties;
using HartUniversalCommandsLib;
using Resource = ValueWithUnitLib.Properties.Resource;

namespace ValueWithUnitLib
{
    public abstract class ValueWithUnit : IComparable
    {
        protected double value;
        protected UnitsCodes unit;

        internal ValueWithUnit(double value, UnitsCodes unit)
        {
            this.value = value;
            this.unit = unit;
        }

        public abstract double BaseValue { get; }

        public double Value { get { return value; } }
        public UnitsCodes Unit { get { return unit; } }

        public static implicit operator double(ValueWithUnit valueWithUnit) { return valueWithUnit.Value; }

        /// <summary>
        /// KiloPascal(2) prints as "2 [kPA]".
        /// </summary>
        public override string ToString() { return value + " " + "[" + unit + "]"; }

        public override int GetHashCode() { return Value.GetHashCode() ^ Unit.GetHashCode(); }

        public int CompareTo(object obj)
        {
            if (obj is ValueWithUnit)
            {
                ValueWithUnit valueWithUnit = obj as ValueWithUnit;

                // Compares base values, so KiloPascal(1) ranks above Pascal(500), since 1000 is
                // greater than 500.
                return BaseValue.CompareTo(valueWithUnit.BaseValue);
            }

            // A plain double is compared against the raw Value, not against BaseValue.
            if (obj is double)
                return Value.CompareTo((double)obj);

            // Any other type, including null, throws.
            throw new ArgumentException(Resource.YouCanCompareValueWithUnitOnlyWithTheSameTypeOrWithDoubleType);
        }
    }
}
