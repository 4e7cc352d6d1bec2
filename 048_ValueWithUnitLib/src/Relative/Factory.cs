using HartUniversalCommandsLib;

namespace ValueWithUnitLib.Relative
{
    public static class Factory
    {
        public static RelativeValueWithUnit CreateValueWithUnit(double value, UnitsCodes unit)
        {
            switch (unit)
            {
                case UnitsCodes.Pa:
                    return (Pascal)value;

                case UnitsCodes.mbar:
                    return (MilliBar)value;

                case UnitsCodes.bar:
                    return (Bar)value;

                case UnitsCodes.KPa:
                    return (KiloPascal)value;

                case UnitsCodes.MPa:
                    return (MegaPascal)value;

                case UnitsCodes.InH2O:
                    return (InH2O)value;

                case UnitsCodes.InH2O_60_degrees_F:
                    return (InH2O_60_degrees_F)value;

                case UnitsCodes.InH2O_4_degrees_C:
                    return (InH2O_4_degrees_C)value;

                case UnitsCodes.InHG:
                    return (InHG)value;

                case UnitsCodes.Ft_H2O:
                    return (FtH2O)value;

                case UnitsCodes.m_H2O:
                    return (MmH2O)value;

                case UnitsCodes.mm_H2O_4_degrees_C:
                    return (MmH2O_4_degrees_C)value;

                case UnitsCodes.m_H2O_4_degrees_C:
                    return (mH2O_4_degrees_C)value;

                case UnitsCodes.mmHg:
                    return (MmHg)value;

                case UnitsCodes.Psi:
                    return (Psi)value;

                case UnitsCodes.ATM_Standard:
                    return (G_SqCm)value;

                case UnitsCodes.kg_cm2:
                    return (Kg_SqCm)value;

                case UnitsCodes.Torr:
                    return (Torr)value;

                case UnitsCodes.Degrees_F:
                    return (Fahrenheit)value;

                case UnitsCodes.Degrees_K:
                    return (Kelvin)value;

                case UnitsCodes.Degrees_R:
                    return (Rankine)value;

                case UnitsCodes.ATM:
                    return (ATM)value;

                case UnitsCodes.Ohms:
                    return (Ohm)value;

                case UnitsCodes.KiloOhms:
                    return (KiloOhm)value;

                case UnitsCodes.Volt:
                    return (Volt)value;

                case UnitsCodes.MilliVolt:
                    return (MilliVolt)value;

                case UnitsCodes.Degrees_C:
                case UnitsCodes.For_Transmitters_with_Specific_Gravity:
                    return (Celsius)value;

                default:
                    return new UnknownUnit(value, unit);
            }
        }
    }
}
