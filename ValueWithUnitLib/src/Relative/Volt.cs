/*
 * Represents a relative voltage in volts. Millivolts are its base, so comparisons work in
 * millivolts.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class Volt : RelativeValueWithUnit
    {
        public Volt(double value)
            : base(value, UnitsCodes.Volt)
        { }

        public static explicit operator Volt(double value) { return new Volt(value); }

        public static implicit operator Volt(MilliVolt value) { return new Volt(value.Value / 1e3); }
        public static implicit operator MilliVolt(Volt value) { return new MilliVolt(value.Value * 1e3); }

        /// <summary>
        /// BaseValue is in millivolts, so 2 V reports 2000, and comparing it with a MilliVolt of
        /// 2000 gives equality.
        /// </summary>
        public override double BaseValue { get { return (MilliVolt)this; } }
    }
}
