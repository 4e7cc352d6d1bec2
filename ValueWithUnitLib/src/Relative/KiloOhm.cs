/*
 * Holds a resistance in kilohms on the relative side, scaled by 1000 to and from the relative Ohm,
 * which BaseValue reports.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class KiloOhm : RelativeValueWithUnit
    {
        public KiloOhm(double value)
            : base(value, UnitsCodes.kOhm)
        { }

        public static explicit operator KiloOhm(double value) { return new KiloOhm(value); }

        /// <summary>
        /// Example: 2.2 kΩ becomes 2200 Ω.
        /// </summary>
        public static implicit operator Ohm(KiloOhm value) { return new Ohm(value.Value * 1e3); }
        public static implicit operator KiloOhm(Ohm value) { return new KiloOhm(value.Value / 1e3); }

        public override double BaseValue { get { return (Ohm)this; } }
    }
}
