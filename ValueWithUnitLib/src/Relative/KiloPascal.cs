/*
 * Holds a pressure in kilopascals and converts it implicitly to and from Pascal by a factor of
 * 1000; BaseValue is the Pascal figure, so 2.5 kPa gives 2500.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class KiloPascal : RelativeValueWithUnit
    {
        public KiloPascal(double value)
            : base(value, UnitsCodes.kPA)
        { }

        public static explicit operator KiloPascal(double value) { return new KiloPascal(value); }

        public static implicit operator Pascal(KiloPascal value) { return new Pascal(value.Value * 1e3); }
        public static implicit operator KiloPascal(Pascal value) { return new KiloPascal(value.Value / 1e3); }

        public override double BaseValue { get { return (Pascal)this; } }
    }
}
