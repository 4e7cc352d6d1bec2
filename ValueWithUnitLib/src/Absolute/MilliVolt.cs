/*
 * Holds a voltage in millivolts, which UnitConverter treats as the base unit for voltage.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class MilliVolt : AbsoluteValueWithUnit
    {
        public MilliVolt(double value)
            : base(value, UnitsCodes.mV)
        { }

        public static explicit operator MilliVolt(double value) { return new MilliVolt(value); }

        /// <summary>
        /// Returns the stored number unchanged through an implicit conversion to double inherited
        /// from a base type.
        /// </summary>
        public override double BaseValue { get { return this; } }
    }
}
