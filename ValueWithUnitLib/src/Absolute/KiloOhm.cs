/*
 * Holds a resistance in kilohms and converts by a factor of 1000 to and from Ohm, the base unit
 * that BaseValue reports.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public class KiloOhm : AbsoluteValueWithUnit
    {
        public KiloOhm(double value) : base(value, UnitsCodes.kOhm) { }
        public static explicit operator KiloOhm(double value)
        {
            return new KiloOhm(value);
        }

        public static implicit operator ValueWithUnitLib.Absolute.Ohm(KiloOhm value)
        {
            // Example: 4.7 kΩ becomes 4700 Ω, and the opposite operator divides by 1000 to get
            // back 4.7.
            return new ValueWithUnitLib.Absolute.Ohm((double)(ValueWithUnit)value * 1000);
        }

        public static implicit operator KiloOhm(ValueWithUnitLib.Absolute.Ohm value)
        {
            return new KiloOhm((double)(ValueWithUnit)value / 1000);
        }
        public override double BaseValue => (double)(ValueWithUnit)(ValueWithUnitLib.Absolute.Ohm)this;
    }
}
