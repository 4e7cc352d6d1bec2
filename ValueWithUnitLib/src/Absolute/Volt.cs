/*
 * Holds a voltage in volts and converts it both ways with MilliVolt by a factor of 1000. BaseValue
 * reports the millivolt amount, so 1.5 V gives 1500.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class Volt : AbsoluteValueWithUnit
    {
        public Volt(double value) : base(value, UnitsCodes.Volt) { }
        public static explicit operator Volt(double value)
        {
            return new Volt(value);
        }

        public static implicit operator MilliVolt(Volt value)
        {
            return new MilliVolt((double)(ValueWithUnit)value * 1000);
        }

        public static implicit operator Volt(MilliVolt value)
        {
            // Millivolts to volts divides by 1000, so 250 mV becomes 0.25 V.
            return new Volt((double)(ValueWithUnit)value / 1000);
        }

        public override double BaseValue => (double)(ValueWithUnit)(MilliVolt)this;
    }
}
