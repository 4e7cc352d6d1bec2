/*
 * Re-expresses an absolute value in another unit by passing it through the base unit of its
 * family. Each case reads the source's BaseValue, a plain number in pascals, Celsius, ohms or
 * millivolts, wraps it in that base class with an explicit cast, and then lets the target class's
 * implicit operator scale it. Casts apply to value.BaseValue before anything else, so each chain
 * reads right to left.
 */
using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public static class UnitConverter
    {
        /// <summary>
        /// Nothing checks that the source and the target share a family, so the caller must choose
        /// a target of the same kind; a Celsius input asked for PA comes back as that many pascals.
        /// </summary>
        internal static AbsoluteValueWithUnit ConvertToUnit(AbsoluteValueWithUnit value, UnitsCodes unit)
        {
            switch (unit)
            {
                case UnitsCodes.PA:
                    return (Pascal)value.BaseValue;

                case UnitsCodes.mbar:
                    // Example: Bar 2 has a BaseValue of 200000, which becomes Pascal 200000 and
                    // then MilliBar 2000.
                    return (MilliBar)(Pascal)value.BaseValue;

                case UnitsCodes.bar:
                    return (Bar)(Pascal)value.BaseValue;

                case UnitsCodes.kPA:
                    return (KiloPascal)(Pascal)value.BaseValue;

                case UnitsCodes.MPa:
                    return (MegaPascal)(Pascal)value.BaseValue;

                case UnitsCodes.InH2O:
                    return (InH2O)(Pascal)value.BaseValue;

                case UnitsCodes.in_H2O_60_degrees_F:
                    return (InH2O_60_degrees_F)(Pascal)value.BaseValue;

                case UnitsCodes.in_H2O_4_degrees_C:
                    return (InH2O_4_degrees_C)(Pascal)value.BaseValue;

                case UnitsCodes.InHg:
                    return (InHG)(Pascal)value.BaseValue;

                case UnitsCodes.FtH2O:
                    return (FtH2O)(Pascal)value.BaseValue;

                case UnitsCodes.mmH2O:
                    return (MmH2O)(Pascal)value.BaseValue;

                case UnitsCodes.mm_H2O_4_degrees_C:
                    return (MmH2O_4_degrees_C)(Pascal)value.BaseValue;

                case UnitsCodes.m_H2O_4_degrees_C:
                    return (mH2O_4_degrees_C)(Pascal)value.BaseValue;

                case UnitsCodes.mmHg:
                    return (MmHg)(Pascal)value.BaseValue;

                case UnitsCodes.psi:
                    return (Psi)(Pascal)value.BaseValue;

                case UnitsCodes.g_SqCm:
                    return (G_SqCm)(Pascal)value.BaseValue;

                case UnitsCodes.kg_SqCm:
                    return (Kg_SqCm)(Pascal)value.BaseValue;

                case UnitsCodes.torr:
                    return (Torr)(Pascal)value.BaseValue;

                case UnitsCodes.Fahrenheit:
                    // Temperatures go through Celsius: a Kelvin of 300 has a BaseValue of 26.85
                    // and comes out as Fahrenheit 80.33.
                    return (Fahrenheit)(Celsius)value.BaseValue;

                case UnitsCodes.Kelvin:
                    return (Kelvin)(Celsius)value.BaseValue;

                case UnitsCodes.Rankine:
                    return (Rankine)(Celsius)value.BaseValue;

                case UnitsCodes.ATM:
                    return (ATM)(Pascal)value.BaseValue;

                case UnitsCodes.Ohm:
                    return (Ohm)value.BaseValue;

                case UnitsCodes.Volt:
                    // The base value is read as millivolts and passed to a conversion from
                    // MilliVolt that Volt declares.
                    return (Volt)(MilliVolt)value.BaseValue;

                case UnitsCodes.mV:
                    return (MilliVolt)value.BaseValue;

                case UnitsCodes.kOhm:
                    return (KiloOhm)(Ohm)value.BaseValue;

                case UnitsCodes.Celsius:
                case UnitsCodes.For_Transmitters_with_Specific_Gravity:
                    return (Celsius)value.BaseValue;

                default:
                    // An unrecognized target keeps the base number unscaled and tags it with the
                    // requested code.
                    return new UnknownUnit(value.BaseValue, unit);
            }
        }
    }
}
