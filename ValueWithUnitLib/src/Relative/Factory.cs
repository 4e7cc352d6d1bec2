/*
 * Builds the relative, difference-scale object for a HART unit code and stores the number as
 * given, with no conversion. Each case uses the chosen class's explicit operator from double, so
 * the result carries the input unchanged. The difference from the absolute factory shows only
 * later, because conversions on these classes leave out zero offsets. Codes with no case become an
 * UnknownUnit that keeps the code.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public static class Factory
    {
        /// <summary>
        /// Example: (18, UnitsCodes.Fahrenheit) yields a relative Fahrenheit of 18, whose BaseValue
        /// is 10 because the relative operator only divides by 1.8.
        /// </summary>
        public static RelativeValueWithUnit CreateValueWithUnit(double value, UnitsCodes unit)
        {
            switch (unit)
            {
                case UnitsCodes.PA:
                    return (Pascal)value;

                case UnitsCodes.mbar:
                    return (MilliBar)value;

                case UnitsCodes.bar:
                    return (Bar)value;

                case UnitsCodes.kPA:
                    return (KiloPascal)value;

                case UnitsCodes.MPa:
                    return (MegaPascal)value;

                case UnitsCodes.InH2O:
                    return (InH2O)value;

                case UnitsCodes.in_H2O_60_degrees_F:
                    return (InH2O_60_degrees_F)value;

                case UnitsCodes.in_H2O_4_degrees_C:
                    return (InH2O_4_degrees_C)value;

                case UnitsCodes.InHg:
                    return (InHG)value;

                case UnitsCodes.FtH2O:
                    return (FtH2O)value;

                case UnitsCodes.mmH2O:
                    return (MmH2O)value;

                case UnitsCodes.mm_H2O_4_degrees_C:
                    return (MmH2O_4_degrees_C)value;

                case UnitsCodes.m_H2O_4_degrees_C:
                    return (mH2O_4_degrees_C)value;

                case UnitsCodes.mmHg:
                    return (MmHg)value;

                case UnitsCodes.psi:
                    return (Psi)value;

                case UnitsCodes.g_SqCm:
                    return (G_SqCm)value;

                case UnitsCodes.kg_SqCm:
                    return (Kg_SqCm)value;

                case UnitsCodes.torr:
                    return (Torr)value;

                case UnitsCodes.Fahrenheit:
                    return (Fahrenheit)value;

                case UnitsCodes.Kelvin:
                    // A relative Kelvin equals a Celsius difference in size, so its BaseValue
                    // matches its input.
                    return (Kelvin)value;

                case UnitsCodes.Rankine:
                    return (Rankine)value;

                case UnitsCodes.ATM:
                    return (ATM)value;

                case UnitsCodes.Ohm:
                    return (Ohm)value;

                case UnitsCodes.kOhm:
                    return (KiloOhm)value;

                case UnitsCodes.Volt:
                    return (Volt)value;

                case UnitsCodes.mV:
                    return (MilliVolt)value;

                case UnitsCodes.Celsius:
                // This code shares the Celsius case and is stored as a Celsius difference.
                case UnitsCodes.For_Transmitters_with_Specific_Gravity:
                    return (Celsius)value;

                default:
                    // The fallback keeps the raw value and the unrecognized code instead of
                    // failing.
                    return new UnknownUnit(value, unit);
            }
        }
    }
}
