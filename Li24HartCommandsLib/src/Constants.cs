using System;

namespace Li24HartCommandsLib
{
    /// <summary>
    /// Линеаризация
    /// </summary>
    public enum SensorTypes : byte
    {
        [System.ComponentModel.Description("No linearization")]
        None = 0,

        [System.ComponentModel.Description("Linearization table")]
        UserTable = 1,

        [System.ComponentModel.Description("Pt10 a=0.003850")]
        PT10_3850 = 100,

        [System.ComponentModel.Description("Pt50 a=0.003850")]
        PT50_3850 = 101,

        [System.ComponentModel.Description("Pt100 a=0.003850")]
        PT100_3850 = 102,

        [System.ComponentModel.Description("Pt100 a=0.003916")]
        PT100_3916 = 108,

        [System.ComponentModel.Description("Pt200 a=0.003850")]
        PT200_3850 = 103,

        [System.ComponentModel.Description("Pt500 a=0.003850")]
        PT500_3850 = 104,

        [System.ComponentModel.Description("Pt1000 a=0.003850")]
        PT1000_3850 = 105,

        [System.ComponentModel.Description("Pt98 a=0.003923")]
        PT98_3923 = 240,

        [System.ComponentModel.Description("Ni100 W100=1.617")]
        Ni100 = 241,

        [System.ComponentModel.Description("Cu100 W100=1.426")]
        Cu100 = 242,

        [System.ComponentModel.Description("TC Type B")]
        TC_B = 128,

        [System.ComponentModel.Description("TC Type C")]
        TC_C = 129,

        [System.ComponentModel.Description("TC Type D")]
        TC_D = 130,

        [System.ComponentModel.Description("TC Type E")]
        TC_E = 131,

        [System.ComponentModel.Description("TC Type G")]
        TC_G = 132,

        [System.ComponentModel.Description("TC Type J")]
        TC_J = 133,

        [System.ComponentModel.Description("TC Type K")]
        TC_K = 134,

        [System.ComponentModel.Description("TC Type N")]
        TC_N = 135,

        [System.ComponentModel.Description("TC Type R")]
        TC_R = 136,

        [System.ComponentModel.Description("TC Type S")]
        TC_S = 137,

        [System.ComponentModel.Description("TC Type T")]
        TC_T = 138,

        [System.ComponentModel.Description("TC Type L")]
        TC_L = 139,

        [System.ComponentModel.Description("TC Type U")]
        TC_U = 140,

        [System.ComponentModel.Description("TC Type Pt20/Pt40")]
        TC_PT20_PT40 = 141,

        [System.ComponentModel.Description("TC Type Ir/Ir40")]
        TC_Ir_Ir40 = 142,

        [System.ComponentModel.Description("TC Platine1 II")]
        TC_Platinel = 143,

        [System.ComponentModel.Description("TC Ni/NiMo")]
        TC_Ni_NiMo = 144,

        // Names the plug-ins use: the same codes under other names, then codes of their own.
        [System.ComponentModel.Description("No linearization")] Basic = None,
        [System.ComponentModel.Description("No linearization")] NONE = None,
        [System.ComponentModel.Description("No linearization")] mV = None,
        [System.ComponentModel.Description("Linearization table")] InLinTable = UserTable,
        [System.ComponentModel.Description("Linearization table")] Custom = UserTable,
        [System.ComponentModel.Description("Pt100 a=0.003850")] IEC751Alfa00385 = PT100_3850,
        [System.ComponentModel.Description("Pt100 a=0.003850")] RTD_PT100_A = PT100_3850,
        [System.ComponentModel.Description("Pt50 a=0.003850")] RTD_PT50 = PT50_3850,
        [System.ComponentModel.Description("Pt200 a=0.003850")] RTD_PT200 = PT200_3850,
        [System.ComponentModel.Description("Pt500 a=0.003850")] RTD_PT500 = PT500_3850,
        [System.ComponentModel.Description("Pt1000 a=0.003850")] RTD_PT1000 = PT1000_3850,
        [System.ComponentModel.Description("Ni100 W100=1.617")] RTD_NI100 = Ni100,
        [System.ComponentModel.Description("Cu100 W100=1.426")] RTD_CU100 = Cu100,
        [System.ComponentModel.Description("TC Type E")] TYPE_E = TC_E,
        [System.ComponentModel.Description("TC Type J")] TYPE_J = TC_J,
        [System.ComponentModel.Description("TC Type K")] TYPE_K = TC_K,
        [System.ComponentModel.Description("TC Type L")] TYPE_L = TC_L,
        [System.ComponentModel.Description("TC Type N")] TYPE_N = TC_N,
        [System.ComponentModel.Description("TC Type R")] TYPE_R = TC_R,
        [System.ComponentModel.Description("TC Type S")] TYPE_S = TC_S,
        [System.ComponentModel.Description("TC Type T")] TYPE_T = TC_T,
        [System.ComponentModel.Description("TC Type U")] TYPE_U = TC_U,
        [System.ComponentModel.Description("Pt100 a=0.003910")] IEC751Alfa00391 = 200,
        [System.ComponentModel.Description("Pt100 a=0.003910")] RTD_PT100_GOST = IEC751Alfa00391,
        [System.ComponentModel.Description("GOST 21/385 a=0.00428")] GOST_21_385_Alfa_428 = 201,
        [System.ComponentModel.Description("GOST 21/385 a=0.00426")] GOST_21_385_Alfa_426 = 202,
        [System.ComponentModel.Description("Cu10 a=0.00426")] Cu_10_426 = 203,
        [System.ComponentModel.Description("Cu10 a=0.00428")] Cu_10_428 = 204,
        [System.ComponentModel.Description("Cu50 a=0.00426")] Cu_50_426 = 205,
        [System.ComponentModel.Description("Cu50 a=0.00428")] Cu50_428 = 206,
        [System.ComponentModel.Description("Cu53")] Cu53 = 207,
        [System.ComponentModel.Description("Cu50")] Cu50 = 208,
        [System.ComponentModel.Description("Cu50")] RTD_CU50 = Cu50,
        [System.ComponentModel.Description("Disabled")] Disable = 209,
        [System.ComponentModel.Description("TC Type V")] TYPE_V = 210,
        [System.ComponentModel.Description("Pt25")] RTD_PT25 = 211,
        [System.ComponentModel.Description("Pt100 Siemens")] RTD_PT100_SIEMENS = 212,
        [System.ComponentModel.Description("Ni500")] RTD_NI500 = 213,
        [System.ComponentModel.Description("Ni1000")] RTD_NI1000 = 214,
        [System.ComponentModel.Description("Cu500")] RTD_CU500 = 215,
        [System.ComponentModel.Description("Resistance 500 Ohm")] RESISTANCE_500 = 216,
        [System.ComponentModel.Description("Resistance 1000 Ohm")] RESISTANCE_1000 = 217,
        [System.ComponentModel.Description("Resistance 2000 Ohm")] RESISTANCE_2000 = 218,
        [System.ComponentModel.Description("Special")] SPEC = 219
    }
    
    [Flags]
    public enum UserTableInfoStatusFlags:byte
    {
        // Ok
        OK = 0x00,
        // Too few monotone points in linearization table
        TooFewPoints = 0x01,
        // No records in linearisation table
        EmptyTable = 0x02,
        // Equal or non-monotone sensor values in linearization table
        NotMonotonous = 0x04,
        // CRC of table is wrong: to write new points to FLASH
        BadCrc = 0x08,
        // Incorrect points pairs
        BadRelations = 0x10
    }
    
    /// <summary>
    /// Статус записи таблицы
    /// </summary>
    [Flags]
    public enum UserTableStatusFlags:byte
    {
        // Ok
        OK = 0,
        // Adding an entry to linearization table, but the same record with 
        // different temperature is already exists.
        TheSameRecord = 0x01,
        // Error writing to FLASH
        DeleteError = 0x02,
        // Adding a record to the linearization table, when record of the 
        // same temperature exists but the new record adds non-monotony
        NotMonotonous = 0x04,
        // Data written are Bad, need to enter them again
        BadCrc = 0x08,
        // Incorrect point pairs in linearization table
        BadRelations = 0x10,
        // Incorrect temperature in linearization table
        NotForUse = 0x20,
        // Not enough place in linearization table
        NotEnoughFreeSpace = 0x40,
        // Tried to write temperature with a number greater or equal to the total number of records in the table.
        BadEntryValue = 0x80,
    }
    
    /// <summary>
    /// Статус переменных, в соответствии со стандартом 33-го датчика. Type (variable code)
    /// <see cref="CMD_5.VarItem"/>
    /// </summary>
    public enum ds33Status:byte
    {
        // Good
        [System.ComponentModel.Description("OK")]
        Ok = 0x80,
        // Uncertain. value too low
        [System.ComponentModel.Description("Value too low")]
        Uncertain_ValueTooLow = 0x41,
        // Uncertain. value too high
        [System.ComponentModel.Description("Value too high")]
        Uncertain_ValueTooHigh = 0x42,
        // Uncertain. The last usable value
        [System.ComponentModel.Description("Last usable value")]
        Uncertain_LastUsableValue = 0x44,
        // Uncertain. Sensor conversion not accurate
        [System.ComponentModel.Description("Sensor conversion not accurate")]
        Uncertain_SensorConversionNotAccurate = 0x50,
        // Uncertain. Sensor calibration hit or exceeded the low limit
        [System.ComponentModel.Description("Sensor calibration low limited")]
        Uncertain_SensorCalibrationLowLimited = 0x65,
        // Uncertain. Sensor calibration hit or exceeded the high limit
        [System.ComponentModel.Description("Sensor calibration high limited")]
        Uncertain_SensorCalibrationHighLimited = 0x66,
        // Bad. non-specific
        [System.ComponentModel.Description("Not specific")]
        Bad_NotSpecific = 0x00,
        // Bad. configuration error
        [System.ComponentModel.Description("Configuration error")]
        Bad_ConfigurationError = 0x04,
        // Bad. sensor not connected
        [System.ComponentModel.Description("Not connected")]
        Bad_NotConnected = 0x28,
        // Bad. sensor failure
        [System.ComponentModel.Description("Sensor failure")]
        Bad_SensorFailure = 0x10,
        // Bad. sensor failure, and exceeded the low limit
        [System.ComponentModel.Description("Sensor failure (low limited)")]
        Bad_SensorFailureLowLimited = 0x11,
        // Bad. sensor failure, and exceeded the upper limit
        [System.ComponentModel.Description("Sensor failure (high limited)")]
        Bad_SensorFailureHighLimited = 0x12,
        // Bad. communication error
        [System.ComponentModel.Description("No communication")]
        Bad_NoCommunication = 0x14,
        // Bad. device failure
        [System.ComponentModel.Description("Device failure")]
        Bad_DeviceFailure = 0x0c
    }
}
