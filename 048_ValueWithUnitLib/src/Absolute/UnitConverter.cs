using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Absolute
{
    public static class UnitConverter
    {
        internal static AbsoluteValueWithUnit ConvertToUnit(AbsoluteValueWithUnit value, UnitsCodes unit)
        {
            switch (unit)
            {
                case UnitsCodes.Pa:
                    return (Pascal)value.BaseValue;

                case UnitsCodes.mbar:
                    return (MilliBar)(Pascal)value.BaseValue;

                case UnitsCodes.bar:
                    return (Bar)(Pascal)value.BaseValue;

                case UnitsCodes.KPa:
                    return (KiloPascal)(Pascal)value.BaseValue;

                case UnitsCodes.MPa:
                    return (MegaPascal)(Pascal)value.BaseValue;

                case UnitsCodes.InH2O:
                    return (InH2O)(Pascal)value.BaseValue;

                case UnitsCodes.InH2O_60_degrees_F:
                    return (InH2O_60_degrees_F)(Pascal)value.BaseValue;

                case UnitsCodes.InH2O_4_degrees_C:
                    return (InH2O_4_degrees_C)(Pascal)value.BaseValue;

                case UnitsCodes.InHG:
                    return (InHG)(Pascal)value.BaseValue;

                case UnitsCodes.Ft_H2O:
                    return (FtH2O)(Pascal)value.BaseValue;

                case UnitsCodes.m_H2O:
                    return (MmH2O)(Pascal)value.BaseValue;

                case UnitsCodes.mm_H2O_4_degrees_C:
                    return (MmH2O_4_degrees_C)(Pascal)value.BaseValue;

                case UnitsCodes.m_H2O_4_degrees_C:
                    return (mH2O_4_degrees_C)(Pascal)value.BaseValue;

                case UnitsCodes.mmHg:
                    return (MmHg)(Pascal)value.BaseValue;

                case UnitsCodes.Psi:
                    return (Psi)(Pascal)value.BaseValue;

                case UnitsCodes.ATM_Standard:
                    return (G_SqCm)(Pascal)value.BaseValue;

                case UnitsCodes.kg_cm2:
                    return (Kg_SqCm)(Pascal)value.BaseValue;

                case UnitsCodes.Torr:
                    return (Torr)(Pascal)value.BaseValue;

                case UnitsCodes.Degrees_F:
                    return (Fahrenheit)(Celsius)value.BaseValue;

                case UnitsCodes.Degrees_K:
                    return (Kelvin)(Celsius)value.BaseValue;

                case UnitsCodes.Degrees_R:
                    return (Rankine)(Celsius)value.BaseValue;

                case UnitsCodes.ATM:
                    return (ATM)(Pascal)value.BaseValue;

                case UnitsCodes.Ohms:
                    return (Ohm)value.BaseValue;

                case UnitsCodes.Volt:
                    return (Volt)(MilliVolt)value.BaseValue;

                case UnitsCodes.MilliVolt:
                    return (MilliVolt)value.BaseValue;

                case UnitsCodes.KiloOhms:
                    return (KiloOhm)(Ohm)value.BaseValue;

                case UnitsCodes.Degrees_C:
                case UnitsCodes.For_Transmitters_with_Specific_Gravity:
                    return (Celsius)value.BaseValue;

                default:
                    return new UnknownUnit(value.BaseValue, unit);
            }
        }
    }
}
