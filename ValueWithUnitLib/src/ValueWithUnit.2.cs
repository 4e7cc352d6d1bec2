/*
 * Stores a raw number together with a HART unit code, while each subclass supplies BaseValue, the
 * number expressed in its quantity's base unit. Equality and Equals compare the raw number and the
 * unit code. Arithmetic with a double returns an UnknownUnit tagged Not_Used_253, so the original
 * unit is dropped. Dividing one value by another uses base values, so the result does not depend
 * on units. Comparisons against a double use the raw number, and comparisons against another value
 * require equal unit codes.
 */
using System;
using HartUniversalCommandsLib;

namespace ValueWithUnitLib
{
    public abstract class ValueWithUnit : IComparable
    {
        // The _value should be entered 0..1 for Relative;  0..inf  for Absolute
        public ValueWithUnit(double value, UnitsCodes unit)
        {
            _value = value;
            this.Unit = unit;
        }
        public abstract double BaseValue { get; }

        public static explicit operator double(ValueWithUnit value)
        {
            return value._value;
        }
        public static explicit operator UnitsCodes(ValueWithUnit unit)
        {
            return unit.Unit;
        }
        /// <summary>
        /// A bare double becomes an UnknownUnit tagged Not_Used_253.
        /// </summary>
        public static explicit operator ValueWithUnit(double value)
        {
            return new UnknownUnit(value, UnitsCodes.Not_Used_253);
        }

        public static bool operator ==(ValueWithUnit u1, ValueWithUnit u2)
        {
            // The same reference is equal, and that includes both sides being null.
            if (ReferenceEquals(u1, u2)) return true;
            // Exactly one null makes the pair unequal; this check must come before the field reads
            // below.
            if (ReferenceEquals(u1, null) || ReferenceEquals(u2, null)) return false;
            // Both the raw number and the unit code must match, so Pascal(1000) and KiloPascal(1)
            // are unequal even though their BaseValue agrees.
            return (u1._value == u2._value) && (u1.Unit == u2.Unit);
        }

        public static bool operator !=(ValueWithUnit u1, ValueWithUnit u2)
        {
            return !(u1 == u2);
        }

        /// <summary>
        /// The unit is dropped: Pascal(5) * 2 gives UnknownUnit(10, Not_Used_253). The /, + and -
        /// operators with a double behave the same way.
        /// </summary>
        public static ValueWithUnit operator *(ValueWithUnit u1, double number)
        {
            return new UnknownUnit(u1._value * number, UnitsCodes.Not_Used_253);
        }

        public static ValueWithUnit operator /(ValueWithUnit u1, double number)
        {
            return new UnknownUnit(u1._value / number, UnitsCodes.Not_Used_253);
        }

        /// <summary>
        /// Divides base values, so KiloPascal(1) / Pascal(500) is 1000 / 500 = 2.
        /// </summary>
        public static double operator /(ValueWithUnit u1, ValueWithUnit u2)
        {
            return u1.BaseValue / u2.BaseValue;
        }
		
        public static ValueWithUnit operator +(ValueWithUnit u1, double number)
        {
            return new UnknownUnit(u1._value + number, UnitsCodes.Not_Used_253);
        }
		
        public static ValueWithUnit operator -(ValueWithUnit u1, double number)
        {
            return new UnknownUnit(u1._value - number, UnitsCodes.Not_Used_253);
        }

        public static bool operator >(ValueWithUnit u1, double number)
        {
            return u1._value > number;
        }

        public static bool operator <(ValueWithUnit u1, double number)
        {
            return u1._value < number;
        }

        /// <summary>
        /// Overload resolution decides between this operator and the double overload at compile
        /// time. At run time, obj is inspected dynamically.
        /// </summary>
        public static bool operator >(ValueWithUnit u1, dynamic obj)
        {
            // Boxed numbers are compared directly against the raw number.
            if(obj is ValueType)
            {
                return u1._value > obj;
            }
            // Any other object must expose Unit and _value. A different unit code throws
            // ApplicationException instead of converting, so Pascal(5) > KiloPascal(1) throws. The
            // <, >= and <= variants follow the same rule.
            return (u1.Unit == obj.Unit) ? u1._value > obj._value : throw new ApplicationException(Properties.Resource.YouCanCompareValueWithUnitOnlyWithTheSameTypeOrWithDoubleType);
        }

        public static bool operator <(ValueWithUnit u1, dynamic obj)
        {
            if (obj is ValueType)
            {
                return u1._value < obj;
            }
            return (u1.Unit == obj.Unit) ? u1._value < obj._value : throw new ApplicationException(Properties.Resource.YouCanCompareValueWithUnitOnlyWithTheSameTypeOrWithDoubleType);
        }

        public static bool operator >=(ValueWithUnit u1, double number)
        {
            return u1._value >= number;
        }

        public static bool operator <=(ValueWithUnit u1, double number)
        {
            return u1._value <= number;
        }

        public static bool operator >=(ValueWithUnit u1, dynamic obj)
        {
            if (obj is ValueType)
            {
                return u1._value >= obj;
            }
            return (u1.Unit == obj.Unit) ? u1._value >= obj._value : throw new ApplicationException(Properties.Resource.YouCanCompareValueWithUnitOnlyWithTheSameTypeOrWithDoubleType);
        }

        public static bool operator <=(ValueWithUnit u1, dynamic obj)
        {
            if (obj is ValueType)
            {
                return u1._value <= obj;
            }
            return (u1.Unit == obj.Unit) ? u1._value <= obj._value : throw new ApplicationException(Properties.Resource.YouCanCompareValueWithUnitOnlyWithTheSameTypeOrWithDoubleType);
        }

        /// <summary>
        /// Applies the same rule as ==, and returns false for null or for any non-ValueWithUnit
        /// object.
        /// </summary>
        public override bool Equals(Object value)
        {
            if (value is ValueWithUnit) 
            {
                ValueWithUnit newValueWithUnit = value as ValueWithUnit;
                return this.Unit == newValueWithUnit.Unit && this._value == newValueWithUnit._value;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Compares raw numbers only and ignores the unit, so KiloPascal(2) sorts before Pascal(3).
        /// An argument that is not a ValueWithUnit makes the cast throw.
        /// </summary>
        public int CompareTo(object obj)
        {
            return _value.CompareTo(((ValueWithUnit)obj)._value);
        }

        /// <summary>
        /// Read-only, set once by the constructor.
        /// </summary>
        public UnitsCodes Unit { get;}

        /// <summary>
        /// The raw number in the object's own unit, set only by the constructor.
        /// </summary>
        protected double _value { get; }

    }

    /// <summary>
    /// Adds no members; it only marks the value as relative and passes the arguments to the base
    /// constructor.
    /// </summary>
    public abstract class  RelativeValueWithUnit : ValueWithUnit
    {
        public RelativeValueWithUnit(double value, UnitsCodes unit) : base(value, unit) { }
    }
    /// <summary>
    /// Likewise adds no members; it only marks the value as absolute.
    /// </summary>
    public abstract class AbsoluteValueWithUnit : ValueWithUnit
    {
        public AbsoluteValueWithUnit(double value, UnitsCodes unit) : base(value, unit) { }

    }
}
