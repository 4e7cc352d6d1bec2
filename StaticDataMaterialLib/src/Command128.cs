/*
 * Decodes the reply data of command 128 into fifteen construction, material and sealing properties
 * of a StaticDataMaterialsDeviceExtension, one byte per property. SetData copies bytes 0 to 14 in
 * a fixed order and casts each byte to the enum that gives its meaning. The enums below are the
 * code tables for those bytes, and each member carries a DescriptionAttribute with its display
 * text. When the buffer is shorter than 16 bytes, the same properties are set to Not_used instead,
 * so a short reply does not leave values from an earlier one. Codes 250 to 253 mean Not used,
 * Reserved, Unknown and Special in every table that has them.
 */
using HartUniversal = HartUniversalCommandsLib;

namespace StaticDataMaterialLib
{
    /// <summary>
    /// Binds command 128 to a StaticDataMaterialsDeviceExtension; the device field that SetData
    /// writes into comes from the base class.
    /// </summary>
    public class Command128
        : HartUniversal.HartCommandWrapper<StaticDataMaterialsDeviceExtension>
    {
        /// <summary>
        /// Passes 128, the device and the localized description from StringRes to the base; the
        /// constructor adds no state of its own.
        /// </summary>
        public Command128(StaticDataMaterialsDeviceExtension device)
            : base(128, device, StringRes.Command128Description)
        {

        }

        /// <summary>
        /// Returns true on both paths: a reply of 16 or more bytes is decoded byte by byte, and
        /// anything shorter resets every command-128 property to Not_used. A null array throws
        /// NullReferenceException at the Length check, before any property changes.
        /// </summary>
        public override bool SetData(byte[] data)
        {
            // Needs at least 16 bytes; a 15-byte array takes the reset path below, and no byte
            // past index 14 is read.
            if (data.Length >= 16)
            {
                // Casts do not validate, so a byte with no named member, such as 0 here, is stored
                // as that raw number and has no Description text. Example: data[0] = 5 gives G1_2,
                // shown as G 1/2".
                device.ProcessConnectionType = (ProcessConnectionType)data[0];
                // Bytes 1, 8 and 9 share the MaterialCodes table; data[1] = 2 gives
                // Stainless_steel_316.
                device.ProcessConnectionMaterial = (MaterialCodes)data[1];
                // Example: data[2] = 13 gives EPDM.
                device.ORingMaterial = (ORingMaterial)data[2];
                // Bytes 3 and 10 both use FillingFluidCodes, one for the sensor and one for the
                // seal.
                device.SensorFillingFluid = (FillingFluidCodes)data[3];
                // Example: data[4] = 13 gives _0_25_kPa, shown as 0 - 25 kPa.
                device.NominalMeasuringRange = (NominalMeasuringRange)data[4];
                device.StaticPressure = (StaticPressure)data[5];
                device.DiaphragmSealSize = (DiaphragmSealSize)data[6];
                // Example: data[7] = 28 gives S_T_T_150_acc_ANSI.
                device.FlangeType = (FlangeType)data[7];
                device.SealDiaphragmMaterial = (MaterialCodes)data[8];
                device.SealContactFaceMaterial = (MaterialCodes)data[9];
                device.SealFillingFluid = (FillingFluidCodes)data[10];
                // Example: data[11] = 15 gives _150Lb.
                device.NominalPressure = (NominalPressure)data[11];
                // Bytes 12 and 13 hold the capillary lengths of the H and L sides, and both are
                // decoded with LengthCapillaryCodes.
                device.LengthCapillaryH = (LengthCapillaryCodes)data[12];
                device.LengthCapillaryL = (LengthCapillaryCodes)data[13];
                // ConfigurationOfSeal is int-backed, so this cast widens the byte; the stored
                // value still lies in 0 to 255.
                device.ConfigurationOfSeal = (ConfigurationOfSeal)data[14];

                return true;
            }

            // Reset path: every property gets its Not_used value (250), so nothing from an earlier
            // decode survives a short reply.
            device.ProcessConnectionType = ProcessConnectionType.Not_used;
            device.ProcessConnectionMaterial = MaterialCodes.Not_used;
            device.ORingMaterial = ORingMaterial.Not_used;
            device.SensorFillingFluid = FillingFluidCodes.Not_used;
            device.NominalMeasuringRange = NominalMeasuringRange.Not_used;
            device.StaticPressure = StaticPressure.Not_used;
            device.DiaphragmSealSize = DiaphragmSealSize.Not_used;
            device.FlangeType = FlangeType.Not_used;
            device.SealDiaphragmMaterial = MaterialCodes.Not_used;
            device.SealContactFaceMaterial = MaterialCodes.Not_used;
            device.SealFillingFluid = FillingFluidCodes.Not_used;
            device.NominalPressure = NominalPressure.Not_used;
            device.LengthCapillaryH = LengthCapillaryCodes.Not_used;
            device.LengthCapillaryL = LengthCapillaryCodes.Not_used;
            device.ConfigurationOfSeal = ConfigurationOfSeal.Not_used;

            // A short reply is reported as success too, so the return value alone does not tell it
            // apart from a full decode; only the Not_used values show it.
            return true;
        }
    }

    /// <summary>
    /// Code table for data[0]; codes run from 1 to 16 with no gap, and 250 is the only marker here,
    /// so a byte of 251 to 253 decodes to an unnamed value.
    /// </summary>
    public enum ProcessConnectionType : byte
    {
        /// <summary>
        /// Descriptions use a comma as the decimal mark, as in 1,5, and a trailing " for inch
        /// threads.
        /// </summary>
        [System.ComponentModel.Description("M 20 x 1,5")]
            M20x1_5 = 1,

        [System.ComponentModel.Description("P")]
            P = 2,

        [System.ComponentModel.Description("CM 30 x 2")]
            CM30x2 = 3,

        [System.ComponentModel.Description("CM 20 x 1,5")]
            CM20x1_5 = 4,

        [System.ComponentModel.Description("G 1/2\"")]
            G1_2 = 5,

        [System.ComponentModel.Description("G 1/4\"")]
            G1_4 = 6,

        [System.ComponentModel.Description("GP")]
            GP = 7,

        [System.ComponentModel.Description("CG 1")]
            CG1 = 8,

        [System.ComponentModel.Description("CG 1/2\"")]
            CG1_2 = 9,

        [System.ComponentModel.Description("RM")]
            RM = 10,

        [System.ComponentModel.Description("RG")]
            RG = 11,

        [System.ComponentModel.Description("C")]
            C = 12,

        [System.ComponentModel.Description("PCV")]
            PCV = 13,

        /// <summary>
        /// C# identifiers cannot start with a digit, hence the leading underscore on the NPT
        /// members.
        /// </summary>
        [System.ComponentModel.Description("1/2 NPT M")]
            _1_2_NPT_M = 14,

        [System.ComponentModel.Description("1/2 NPT F")]
            _1_2_NPT_F = 15,

        [System.ComponentModel.Description("1/1 NPT M")]
            _1_1_NPT_M = 16,

        [System.ComponentModel.Description("Not used")]
        Not_used = 250
    }

    /// <summary>
    /// Shared by data[1], data[8] and data[9]; the codes are sparse (2 to 6, 10, 19, 26, 40, 41),
    /// so bytes such as 7 or 20 decode to unnamed values.
    /// </summary>
    public enum MaterialCodes : byte
    {
        [System.ComponentModel.Description("Stainless steel 316")]
             Stainless_steel_316 = 2,

        [System.ComponentModel.Description("Hastelloy c")]
            Hastelloy_c = 3,

        [System.ComponentModel.Description("Monel")]
            Monel = 4,

        [System.ComponentModel.Description("Tantalum")]
            Tantalum = 5,

        [System.ComponentModel.Description("Titanium")]
            Titanium = 6,

        /// <summary>
        /// Each table numbers its own codes: 10 here is Teflon while 10 in ORingMaterial is PTFE,
        /// so a byte must be cast to the enum of its position.
        /// </summary>
        [System.ComponentModel.Description("Teflon")]
            Teflon = 10,

        [System.ComponentModel.Description("Stainless steel 316l sup")]
            Stainless_steel_316l_sup = 19,

        [System.ComponentModel.Description("Nickel")]
            Nickel = 26,

        /// <summary>
        /// Codes 40 and 41 name a pair of materials rather than a single one.
        /// </summary>
        [System.ComponentModel.Description("Hastelloy c / stainless steel 316")]
            Hastelloy_c_stainless_steel_316 = 40,

        [System.ComponentModel.Description("Hastelloy c / stainless steel 316L")]
            Hastelloy_c_stainless_steel_316L = 41,

        /// <summary>
        /// Members 250 to 253 are the same four markers that close every code table below.
        /// </summary>
        [System.ComponentModel.Description("Not used")]
        Not_used = 250,

        [System.ComponentModel.Description("Reserved")]
        Reserved = 251,

        [System.ComponentModel.Description("Unknown")]
        Unknown = 252,

        [System.ComponentModel.Description("Special")]
        Special = 253
    }

    /// <summary>
    /// Table for data[2]; the named codes are 10 and 12 to 15, plus the four markers.
    /// </summary>
    public enum ORingMaterial:byte
    {
        [System.ComponentModel.Description("PTFE")]
            PTFE = 10,

        [System.ComponentModel.Description("NBR")]
            NBR = 12,

        [System.ComponentModel.Description("EPDM")]
            EPDM = 13,

        [System.ComponentModel.Description("Silicon")]
            Silicon = 14,

        [System.ComponentModel.Description("FPM")]
            FPM = 15,

        [System.ComponentModel.Description("Not used")]
        Not_used = 250,

        [System.ComponentModel.Description("Reserved")]
        Reserved = 251,

        [System.ComponentModel.Description("Unknown")]
        Unknown = 252,

        [System.ComponentModel.Description("Special")]
        Special = 253
    }

    /// <summary>
    /// Table for data[3] and data[10]; the named codes are 3 to 7, plus the markers.
    /// </summary>
    public enum FillingFluidCodes : byte
    {
        [System.ComponentModel.Description("AK20")]
            AK20 = 3,

        [System.ComponentModel.Description("DC550")]
            DC550 = 4,

        [System.ComponentModel.Description("M20")]
            M20 = 5,

        [System.ComponentModel.Description("FS-5")]
            FS_5 = 6,

        [System.ComponentModel.Description("Neobee")]
            Neobee = 7,

        [System.ComponentModel.Description("Not used")]
        Not_used = 250,

        [System.ComponentModel.Description("Reserved")]
        Reserved = 251,

        [System.ComponentModel.Description("Unknown")]
        Unknown = 252,

        [System.ComponentModel.Description("Special")]
        Special = 253
    }

    /// <summary>
    /// Table for data[4]; codes 1 to 37 are ranges in Pa, kPa, MPa, mmH2O or mH2O, and the enum
    /// value is only a sequence number, so the unit and sign appear only in the text.
    /// </summary>
    public enum NominalMeasuringRange : byte
    {
        [System.ComponentModel.Description("-250 - 250 Pa")]
            Minus250_250Pa = 1,

        [System.ComponentModel.Description("-700 - 700 Pa")]
            Minus700_700Pa = 2,

        [System.ComponentModel.Description("-2500 - 2500 Pa")]
            Minus2500_2500Pa = 3,

        [System.ComponentModel.Description("-0 - 2500 Pa")]
            _0_2500Pa = 4,

        [System.ComponentModel.Description("-0,25 - 0,25 kPa")]
            Minus0_25_0_25kPa = 5,

        [System.ComponentModel.Description("-0,7 - 0,7 kPa")]
            Minus0_7_0_7kPa = 6,

        [System.ComponentModel.Description("-2,5 - 2,5 kPa")]
            Minus2_5_2_5kPa = 7,

        [System.ComponentModel.Description("0 - 0,25 kPa")]
            _0_0_25kPa = 8,

        [System.ComponentModel.Description("-0,5 - 7 kPa")]
            Minus0_5_7_kPa = 9,

        [System.ComponentModel.Description("-1,5 - 7 kPa")]
            Minus1_5_7_kPa = 10,

        [System.ComponentModel.Description("-10 - 10 kPa")]
            Minus10_10_kPa = 11,

        [System.ComponentModel.Description("-16 - 16 kPa")]
            Minus16_16_kPa = 12,

        [System.ComponentModel.Description("0 - 25 kPa")]
            _0_25_kPa = 13,

        [System.ComponentModel.Description("-50 - 50 kPa")]
            Minus50_50_kPa = 14,

        [System.ComponentModel.Description("-100 - 600 kPa")]
            Minus100_600_kPa = 15,

        [System.ComponentModel.Description("-160 - 200 kPa")]
            Minus160_200_kPa = 16,

        [System.ComponentModel.Description("-160 - 1600 kPa")]
            Minus160_1600_kPa = 17,

        [System.ComponentModel.Description("0 - 100 kPa")]
            _0_100_kPa = 18,

        [System.ComponentModel.Description("0 - 200 kPa")]
            _0_200_kPa = 19,

        [System.ComponentModel.Description("-100 - 150 kPa")]
            Minus100_150_kPa = 20,

        [System.ComponentModel.Description("0 - 0,7 MPa")]
            _0_0_7_MPa = 21,

        [System.ComponentModel.Description("0 - 1,6 MPa")]
            _0_1_6_MPa = 22,

        [System.ComponentModel.Description("0 - 2,5 MPa")]
            _0_2_5_MPa = 23,

        [System.ComponentModel.Description("0 - 7 MPa")]
            _0_7_MPa = 24,

        [System.ComponentModel.Description("0 - 16 MPa")]
            _0_16_MPa = 25,

        [System.ComponentModel.Description("0 - 30 MPa")]
            _0_30_MPa = 26,

        [System.ComponentModel.Description("0 - 60 MPa")]
            _0_60_MPa = 27,

        [System.ComponentModel.Description("0 - 100 MPa")]
            _0_100_MPa = 28,

        /// <summary>
        /// Codes 29 to 32 are the ranges marked ABS in their text.
        /// </summary>
        [System.ComponentModel.Description("0 - 110 kPa ABS")]
            _0_110_kPa_ABS = 29,

        [System.ComponentModel.Description("0 - 0,7 MPa ABS")]
            _0_0_7_MPa_ABS = 30,

        [System.ComponentModel.Description("0 - 2,5 MPa ABS")]
            _0_2_5_MPa_ABS = 31,

        [System.ComponentModel.Description("0 - 7 MPa ABS")]
            _0_7_MPa_ABS = 32,

        /// <summary>
        /// Codes 33 and 34 run from 0 down to a negative limit, written as 0 - -6000 and 0 - -1600.
        /// </summary>
        [System.ComponentModel.Description("0 - -6000 mmH2O")]
            _0_Minus6000_mmH2O = 33,

        [System.ComponentModel.Description("0 - -1600 mmH2O")]
            _0_Minus1600_mmH2O = 34,

        [System.ComponentModel.Description("0 - 1,5 mH2O")]
            _0_1_5_mH2O = 35,

        [System.ComponentModel.Description("0 - 10 mH2O")]
            _0_10_mH2O = 36,

        [System.ComponentModel.Description("0 - 100 mH2O")]
            _0_100_mH2O = 37,

        [System.ComponentModel.Description("Not used")]
        Not_used = 250,

        [System.ComponentModel.Description("Reserved")]
        Reserved = 251,

        [System.ComponentModel.Description("Unknown")]
        Unknown = 252,

        [System.ComponentModel.Description("Special")]
        Special = 253
    }

    /// <summary>
    /// Table for data[5]; codes 1 to 10 rise with the pressure, from 35 kPa to 42 MPa.
    /// </summary>
    public enum StaticPressure:byte
    {
        [System.ComponentModel.Description("35 kPa")]
            _35kPa = 1,

        [System.ComponentModel.Description("100 kPa")]
            _100kPa = 2,

        [System.ComponentModel.Description("1 MPa")]
            _1MPa = 3,

        [System.ComponentModel.Description("4 MPa")]
            _4MPa = 4,

        [System.ComponentModel.Description("10 MPa")]
            _10MPa = 5,

        [System.ComponentModel.Description("16 MPa")]
            _16MPa = 6,

        [System.ComponentModel.Description("25 MPa")]
            _25MPa = 7,

        [System.ComponentModel.Description("32 MPa")]
            _32MPa = 8,

        [System.ComponentModel.Description("40 MPa")]
            _40MPa = 9,

        [System.ComponentModel.Description("42 MPa")]
            _42MPa = 10,

        [System.ComponentModel.Description("Not used")]
        Not_used = 250,

        [System.ComponentModel.Description("Reserved")]
        Reserved = 251,

        [System.ComponentModel.Description("Unknown")]
        Unknown = 252,

        [System.ComponentModel.Description("Special")]
        Special = 253
    }
    /// <summary>
    /// Table for data[6]; codes 1 to 6 are DN sizes, 7 is A109, 8 to 11 are inch sizes and 12 to 14
    /// are phi sizes.
    /// </summary>
    public enum DiaphragmSealSize : byte
    {
        [System.ComponentModel.Description("DN25")]
            DN25 = 1,

        [System.ComponentModel.Description("DN40")]
            DN40 = 2,

        [System.ComponentModel.Description("DN50")]
            DN50 = 3,

        [System.ComponentModel.Description("DN65")]
            DN65 = 4,

        [System.ComponentModel.Description("DN80")]
            DN80 = 5,

        [System.ComponentModel.Description("DN100")]
            DN100 = 6,

        [System.ComponentModel.Description("A109")]
            A109 = 7,

        /// <summary>
        /// Inch members are named by digits after an underscore; for example, _1_1_2 is 1 1/2".
        /// </summary>
        [System.ComponentModel.Description("1\"")]
            _1 = 8,

        [System.ComponentModel.Description("1 1/2\"")]
            _1_1_2 = 9,

        [System.ComponentModel.Description("2\"")]
            _2 = 10,

        [System.ComponentModel.Description("3\"")]
            _3 = 11,

        [System.ComponentModel.Description("phi 50")]
            Phi_50 = 12,

        [System.ComponentModel.Description("phi 75")]
            Phi_75 = 13,

        [System.ComponentModel.Description("phi 100")]
            Phi_100 = 14,

        [System.ComponentModel.Description("Not used")]
        Not_used = 250,

        [System.ComponentModel.Description("Reserved")]
        Reserved = 251,

        [System.ComponentModel.Description("Unknown")]
        Unknown = 252,

        [System.ComponentModel.Description("Special")]
        Special = 253
    }

    /// <summary>
    /// Table for data[7]; the named codes start at 15 and run without gaps to 55.
    /// </summary>
    public enum FlangeType:byte
    {
        [System.ComponentModel.Description("S-P acc. DIN 2512 Form N")]
            SP_acc_DIN2512FormN = 15,

        [System.ComponentModel.Description("S-P acc. DIN 2526 Form E")]
            SP_acc_DIN2526FormE = 16,

        [System.ComponentModel.Description("S-P acc. ANSI")]
            SP_acc_ANSI = 17,

        [System.ComponentModel.Description("S-Ch acc. DIN 2526 Form B")]
            S_Ch_acc_DIN2526FromB = 18,

        [System.ComponentModel.Description("S-Ch acc. ANSI")]
            S_Ch_acc_ANSI = 19,

        /// <summary>
        /// Codes 20 to 31 form four groups of three, one group for each T value (50, 100, 150,
        /// 200). Each group is ordered DIN 2512 Form N, DIN 2526 Form E, ANSI, so the code is 20 +
        /// 3 × group + position. For example, T = 150 (group 2) with ANSI (position 2) gives 28.
        /// </summary>
        [System.ComponentModel.Description("S-T/T = 50 acc. DIN 2512 Form N")]
            S_T_T_50_acc_DIN2512FormN = 20,

        [System.ComponentModel.Description("S-T/T = 50 acc. DIN 2526 Form E")]
            S_T_T_50_acc_DIN2526FormE = 21,

        [System.ComponentModel.Description("S-T/T = 50 acc. ANSI")]
            S_T_T_50_acc_ANSI = 22,

        [System.ComponentModel.Description("S-T/T = 100 acc. DIN 2512 Form N")]
            S_T_T_100_acc_DIN2512FormN = 23,

        [System.ComponentModel.Description("S-T/T = 100 acc. DIN 2526 Form E")]
            S_T_T_100_acc_DIN2526FormE = 24,

        [System.ComponentModel.Description("S-T/T = 100 acc. ANSI")]
            S_T_T_100_acc_ANSI = 25,

        [System.ComponentModel.Description("S-T/T = 150 acc. DIN 2512 Form N")]
            S_T_T_150_acc_DIN2512FormN = 26,

        [System.ComponentModel.Description("S-T/T = 150 acc. DIN 2526 Form E")]
            S_T_T_150_acc_DIN2526FormE = 27,

        [System.ComponentModel.Description("S-T/T = 150 acc. ANSI")]
            S_T_T_150_acc_ANSI = 28,

        [System.ComponentModel.Description("S-T/T = 200 acc. DIN 2512 Form N")]
            S_T_T_200_acc_DIN2512FormN = 29,

        [System.ComponentModel.Description("S-T/T = 200 acc. DIN 2526 Form E")]
            S_T_T_200_acc_DIN2526FormE = 30,

        [System.ComponentModel.Description("S-T/T = 200 acc. ANSI")]
            S_T_T_200_acc_ANSI = 31,

        [System.ComponentModel.Description("S-TK-P")]
            S_TK_P = 32,

        [System.ComponentModel.Description("S-TK-P")]
            S_TK_P2 = 33,

        [System.ComponentModel.Description("S-Comp")]
             S_Comp = 34,

        [System.ComponentModel.Description("S-CompCh")]
            S_CompCh = 35,
        
        [System.ComponentModel.Description("S-Mazut")]
             S_Mazut = 36,

        [System.ComponentModel.Description("S-Clamp")]
             S_Clamp = 37,

        [System.ComponentModel.Description("S-DIN")]
             S_DIN = 38,

        [System.ComponentModel.Description("S-SMS-38")]
             S_SMS_38 = 39,

        [System.ComponentModel.Description("S-SMS-50")]
             S_SMS_50 = 40,

        [System.ComponentModel.Description("S-SMSG-38")]
             S_SMSG_38 = 41,

        [System.ComponentModel.Description("S-SMSG-50")]
             S_SMSG_50 = 42,

        [System.ComponentModel.Description("S-Homogenizer")]
             S_Homogenizer = 43,

        [System.ComponentModel.Description("S-Varivent")]
             S_Varivent = 44,

        [System.ComponentModel.Description("S-Level 25")]
             S_Level_25 = 45,

        [System.ComponentModel.Description("S-Level 50")]
             S_Level_50 = 46,

        [System.ComponentModel.Description("S-DRD")]
             S_DRD = 47,

        [System.ComponentModel.Description("S-CG1")]
             S_CG1 = 48,

        [System.ComponentModel.Description("S-CGS1")]
             S_CGS1 = 49,

        [System.ComponentModel.Description("S-CGS1 1\"")]
             S_CGS1_1 = 50,

        [System.ComponentModel.Description("S-M 48 x 3")]
             S_M48x3 = 51,

        [System.ComponentModel.Description("P-Bitum")]
             P_Bitum = 52,

        [System.ComponentModel.Description("S-RCM 30 x 2")]
             S_RCM30x2 = 53,

        [System.ComponentModel.Description("S-RCM 30 x 1,5")]
             S_RCM30x1_5 = 54,

        [System.ComponentModel.Description("S-RCG 1")]
             S_RCG1 = 55,

        [System.ComponentModel.Description("Not used")]
        Not_used = 250,

        [System.ComponentModel.Description("Reserved")]
        Reserved = 251,

        [System.ComponentModel.Description("Unknown")]
        Unknown = 252,

        [System.ComponentModel.Description("Special")]
        Special = 253
    }

    /// <summary>
    /// Table for data[11]; codes 1 to 14 are PN ratings in ascending order, and 15 to 19 are pound
    /// classes from 150Lb to 2500Lb.
    /// </summary>
    public enum NominalPressure : byte
    {
        [System.ComponentModel.Description("PN2,5")]
            PN2_5 = 1,

        [System.ComponentModel.Description("PN6")]
            PN6 = 2,

        [System.ComponentModel.Description("PN10")]
            PN10 = 3,

        [System.ComponentModel.Description("PN16")]
            PN16 = 4,

        [System.ComponentModel.Description("PN20")]
            PN20 = 5,

        [System.ComponentModel.Description("PN25")]
            PN25 = 6,

        [System.ComponentModel.Description("PN40")]
            PN40 = 7,

        [System.ComponentModel.Description("PN50")]
            PN50 = 8,

        [System.ComponentModel.Description("PN63")]
            PN63 = 9,

        [System.ComponentModel.Description("PN100")]
            PN100 = 10,

        [System.ComponentModel.Description("PN110")]
            PN110 = 11,

        [System.ComponentModel.Description("PN150")]
            PN150 = 12,

        [System.ComponentModel.Description("PN160")]
            PN160 = 13,

        [System.ComponentModel.Description("PN260")]
            PN260 = 14,

        [System.ComponentModel.Description("150Lb")]
            _150Lb = 15,

        [System.ComponentModel.Description("300Lb")]
            _300Lb = 16,

        [System.ComponentModel.Description("600Lb")]
            _600Lb = 17,

        [System.ComponentModel.Description("1500Lb")]
            _1500Lb = 18,

        [System.ComponentModel.Description("2500Lb")]
            _2500Lb = 19,

        [System.ComponentModel.Description("Not used")]
        Not_used = 250,

        [System.ComponentModel.Description("Reserved")]
        Reserved = 251,

        [System.ComponentModel.Description("Unknown")]
        Unknown = 252,

        [System.ComponentModel.Description("Special")]
        Special = 253
    }

    /// <summary>
    /// Table for data[12] and data[13]; codes 1 to 4 step by 0,5 m (code × 0,5 m) and codes 4 to 27
    /// step by 1 m (code − 2 m). So code 4 is 2 m, code 12 is 10 m and code 27 is 25 m.
    /// </summary>
    public enum LengthCapillaryCodes:byte
    {
        [System.ComponentModel.Description("0,5 m")]
        _0_5m = 1,

        [System.ComponentModel.Description("1 m")]
        _1m = 2,

        [System.ComponentModel.Description("1,5 m")]
        _1_5m = 3,

        [System.ComponentModel.Description("2 m")]
        _2m = 4,

        [System.ComponentModel.Description("3 m")]
        _3m = 5,

        [System.ComponentModel.Description("4 m")]
        _4m = 6,

        [System.ComponentModel.Description("5 m")]
        _5m = 7,

        [System.ComponentModel.Description("6 m")]
        _6m = 8,

        [System.ComponentModel.Description("7 m")]
        _7m = 9,

        [System.ComponentModel.Description("8 m")]
        _8m = 10,

        [System.ComponentModel.Description("9 m")]
        _9m = 11,

        [System.ComponentModel.Description("10 m")]
        _10m = 12,

        [System.ComponentModel.Description("11 m")]
        _11m = 13,

        [System.ComponentModel.Description("12 m")]
        _12m = 14,

        [System.ComponentModel.Description("13 m")]
        _13m = 15,

        [System.ComponentModel.Description("14 m")]
        _14m = 16,

        [System.ComponentModel.Description("15 m")]
        _15m = 17,

        [System.ComponentModel.Description("16 m")]
        _16m = 18,

        [System.ComponentModel.Description("17 m")]
        _17m = 19,

        [System.ComponentModel.Description("18 m")]
        _18m = 20,

        [System.ComponentModel.Description("19 m")]
        _19m = 21,

        [System.ComponentModel.Description("20 m")]
        _20m = 22,

        [System.ComponentModel.Description("21 m")]
        _21m = 23,

        [System.ComponentModel.Description("22 m")]
        _22m = 24,

        [System.ComponentModel.Description("23 m")]
        _23m = 25,

        [System.ComponentModel.Description("24 m")]
        _24m = 26,

        [System.ComponentModel.Description("25 m")]
        _25m = 27,

        [System.ComponentModel.Description("Not used")]
        Not_used = 250,

        [System.ComponentModel.Description("Reserved")]
        Reserved = 251,

        [System.ComponentModel.Description("Unknown")]
        Unknown = 252,

        [System.ComponentModel.Description("Special")]
        Special = 253
    }

    /// <summary>
    /// Table for data[14]; unlike the other tables it is backed by int, though every value the
    /// decoder stores still fits in one byte.
    /// </summary>
    public enum ConfigurationOfSeal:int
    {
        [System.ComponentModel.Description("H")]
            H = 1,

        [System.ComponentModel.Description("L")]
            L = 2,

        /// <summary>
        /// Codes 3 to 5 name which of the H and L sides carry a remote seal, as the description
        /// text spells out.
        /// </summary>
        [System.ComponentModel.Description("H L remote seal")]
            H_L_remote_seal = 3,

        [System.ComponentModel.Description("H remote seal L")]
            H_remote_seal_L = 4,

        [System.ComponentModel.Description("H remote_seal L remote seal")]
            H_remote_seal_L_remote_seal = 5,

        [System.ComponentModel.Description("Not used")]
        Not_used = 250,

        [System.ComponentModel.Description("Reserved")]
        Reserved = 251,

        [System.ComponentModel.Description("Unknown")]
        Unknown = 252,

        [System.ComponentModel.Description("Special")]
        Special = 253,

    }

}
