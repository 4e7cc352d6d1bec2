/*
 * Holds a pressure difference in inches of water at 4 °C, scaled to and from the relative Pascal
 * by 249.082; BaseValue reports pascals.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class InH2O_4_degrees_C : RelativeValueWithUnit
    {
        public InH2O_4_degrees_C(double value)
            : base(value, UnitsCodes.in_H2O_4_degrees_C)
        { }

        public static explicit operator InH2O_4_degrees_C(double value) { return new InH2O_4_degrees_C(value); }

        /// <summary>
        /// Example: 498.164 Pa becomes 2.
        /// </summary>
        public static implicit operator InH2O_4_degrees_C(Pascal value) { return new InH2O_4_degrees_C(value.Value / 249.082); }
        public static implicit operator Pascal(InH2O_4_degrees_C value) { return new Pascal(value.Value * 249.082); }

        public override double BaseValue { get { return (Pascal)this; } }
    }
}
