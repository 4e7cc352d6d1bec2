/*
 * Holds a pressure in psi and converts it implicitly to and from Pascal at 6894.75729 Pa per psi;
 * for example, 2 psi gives a BaseValue of 13789.51458.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class Psi : RelativeValueWithUnit
    {
        public Psi(double value)
            : base(value, UnitsCodes.psi)
        { }

        public static explicit operator Psi(double value) { return new Psi(value); }

        public static implicit operator Psi(Pascal value) { return new Psi(value.Value / 6894.75729); }
        public static implicit operator Pascal(Psi value) { return new Pascal(value.Value * 6894.75729); }

        public override double BaseValue { get { return (Pascal)this; } }
    }
}
