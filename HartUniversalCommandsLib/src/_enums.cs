/*
 * Gives byte-sized codes for sensor types, transfer functions and engineering units, and tags each
 * member with a Description attribute that holds its display text. Because each enum is backed by
 * byte, a raw code byte casts straight to its enum. The display text can be read back through
 * reflection on the member's DescriptionAttribute.
 */
using System;
using System.ComponentModel;

namespace HartUniversalCommandsLib
{
    /// <summary>
    /// Codes fall into bands: 0 and 1 select no linearization or a user table, 100 to 108 are
    /// platinum resistance sensors, 128 to 144 are thermocouples, and 240 to 242 are other
    /// resistance sensors. Any byte casts to this enum even if it is unlisted; Enum.IsDefined then
    /// returns false and ToString gives the bare number.
    /// </summary>
    public enum SensorTypes : byte
    {
        [Description("No linearization")]
        None = 0x00,
        [Description("Linearization table")]
        UserTable = 0x01,
        [Description("Pt10 a=0.003850")]
        PT10_3850 = 100,
        [Description("Pt50 a=0.003850")]
        PT50_3850 = 101,
        [Description("Pt100 a=0.003850")]
        PT100_3850 = 102,
        /// <summary>
        /// PT100_3916 is declared between 102 and 103, but Enum.GetValues sorts by value, so it is
        /// returned after PT1000_3850 (105) rather than in its declared place.
        /// </summary>
        [Description("Pt100 a=0.003916")]
        PT100_3916=108,
        [Description("Pt200 a=0.003850")]
        PT200_3850 = 103,
        [Description("Pt500 a=0.003850")]
        PT500_3850 = 104,
        [Description("Pt1000 a=0.003850")]
        PT1000_3850 = 105,
        [Description("Pt98 a=0.003923")]
        PT98_3923 = 240,
        [Description("Ni100 W100=1.617")]
        Ni100 = 241,
        [Description("Cu100 W100=1.426")]
        Cu100 = 242,

        [Description("TC Type B")]
        TC_B = 128,
        [Description("TC Type C")]
        TC_C = 129,
        [Description("TC Type D")]
        TC_D = 130,
        [Description("TC Type E")]
        TC_E = 131,
        [Description("TC Type G")]
        TC_G = 132,
        [Description("TC Type J")]
        TC_J = 133,
        [Description("TC Type K")]
        TC_K = 134,
        [Description("TC Type N")]
        TC_N = 135,
        [Description("TC Type R")]
        TC_R = 136,
        [Description("TC Type S")]
        TC_S = 137,
        [Description("TC Type T")]
        TC_T = 138,
        [Description("TC Type L")]
        TC_L = 139,
        [Description("TC Type U")]
        TC_U = 140,
        [Description("TC Type Pt20/Pt40")]
        TC_PT20_PT40 = 141,
        [Description("TC Type Ir/Ir40")]
        TC_Ir_Ir40 = 142,
        [Description("TC Platine1 II")]
        TC_Platinel = 143,
        [Description("TC Ni/NiMo")]
        TC_Ni_NiMo = 144
    }
    /// <summary>
    /// Values 0 to 5 name curve shapes, while 0xF9 (249), 0xFB (251) and 0xFC (252) mark
    /// manufacturer-specific, none and unknown.
    /// </summary>
    public enum TransferFunctionCodes : byte
    {
        [Description("Linear")]
        Linear = 0x00,
        [Description("Square")]
        Square = 0x01,
        [Description("Square(x^3)")]
        Square3 = 0x02,
        [Description("Square(x^5)")]
        Square5 = 0x03,
        [Description("Special")]
        Special = 0x04,
        [Description("Quadratic")]
        Quadratic = 0x05,
        [Description("Manufacturer Specific")]
        ManufacturerSpecific = 0xF9,
        [Description("None")]
        None = 0xFB,
        [Description("Unknown")]
        Unknown = 0xFC,

        // Codes the callers use that the list above lacks; the values are assumed.
        [Description("Equal percentage 1:25")]
        Equalpercentage = 10,
        /// <summary>
        /// The equal-percentage codes 10 to 13 are declared last, but Enum.GetValues places them
        /// between Quadratic (5) and ManufacturerSpecific (249).
        /// </summary>
        [Description("Equal percentage 1:33")]
        EqualpercentageB = 11,
        [Description("Equal percentage 1:50")]
        EqualpercentageC = 12,
        [Description("Equal percentage")]
        EqualpercentageD = 13
    }
    /// <summary>
    /// Bands are not contiguous: 1 to 14 are pressure, 32 to 35 temperature, and 36, 37, 58 and 163
    /// electrical. Codes 145, 171 and 237 to 239 are pressure units tied to a reference
    /// temperature.
    /// </summary>
    public enum UnitsCodes : byte
    {
        [Description("-")]
        None = 0,
        [Description("InH2O")]
        InH2O = 1,
        [Description("InHg")]
        InHg = 2,
        [Description("FtH2O")]
        FtH2O = 3,
        [Description("mmH2O")]
        mmH2O = 4,
        [Description("mmHg")]
        mmHg = 5,
        [Description("psi")]
        psi = 6,
        [Description("bar")]
        bar = 7,
        [Description("mbar")]
        mbar = 8,
        [Description("g/cm2")]
        g_SqCm = 9,
        [Description("kg/cm2")]
        kg_SqCm = 10,
        [Description("Pa")]
        PA = 11,
        [Description("kPa")]
        kPA = 12,
        [Description("torr")]
        torr = 13,
        [Description("atm")]
        ATM = 14,

        /// <summary>
        /// The temperature codes 32 to 35 are contiguous, so a range test from Celsius to Kelvin
        /// covers all four.
        /// </summary>
        [Description("°C")]
        Celsius = 32,
        [Description("°F")]
        Fahrenheit = 33,
        [Description("°Rk")]
        Rankine = 34,
        [Description("K")]
        Kelvin = 35,

        [Description("mV")]
        mV = 36,
        [Description("Ω")]
        Ohm = 37,
        [Description("V")]
        Volt = 58,
        /// <summary>
        /// The resistance units are not adjacent: Ohm is 37 and kOhm is 163, so a range test around
        /// 37 misses kOhm.
        /// </summary>
        [Description("kΩ")]
        kOhm = 163,

        [Description("InH20 (60°F)")]
        in_H2O_60_degrees_F = 145,
        [Description("mH2O (4°C)")]
        m_H2O_4_degrees_C = 171,
        [Description("MPa")]
        MPa = 237,
        [Description("InH20 (4°C)")]
        in_H2O_4_degrees_C = 238,
        [Description("mmH20 (4°C)")]
        mm_H2O_4_degrees_C = 239,

        // Codes the callers use that the list above lacks; the values are assumed.
        [Description("mm")]
        Millimeters = 49,
        [Description("SGU")]
        For_Transmitters_with_Specific_Gravity = 90,
        /// <summary>
        /// Special (253) is the highest code here, and it still fits the byte range of 0 to 255.
        /// </summary>
        [Description("Special")]
        Special = 253
    }
}
