/*
 * Holds a pressure difference in inches of water at 60 °F, scaled to and from the relative Pascal
 * by 248.843; BaseValue reports pascals.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public class InH2O_60_degrees_F : RelativeValueWithUnit
    {
        public InH2O_60_degrees_F(double value)
            : base(value, UnitsCodes.in_H2O_60_degrees_F)
        { }

        public static explicit operator InH2O_60_degrees_F(double value) { return new InH2O_60_degrees_F(value); }

        public static implicit operator InH2O_60_degrees_F(Pascal value) { return new InH2O_60_degrees_F(value.Value / 248.843); }
        /// <summary>
        /// Example: 3 units become 746.529 Pa.
        /// </summary>
        public static implicit operator Pascal(InH2O_60_degrees_F value) { return new Pascal(value.Value * 248.843); }

        public override double BaseValue { get { return (Pascal)this; } }
    }
}
