/*
 * Holds a voltage in millivolts and defines no conversions to other units itself. BaseValue
 * returns the stored number unchanged, so millivolts serve as the base.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class MilliVolt : RelativeValueWithUnit
    {
        public MilliVolt(double value) : base(value, UnitsCodes.mV_60) { }
        public static explicit operator MilliVolt(double value)
        {
            return new MilliVolt(value);
        }

        public override double BaseValue => (double)(ValueWithUnit)this;
    }
}
