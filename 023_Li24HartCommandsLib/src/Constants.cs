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
        TC_Ni_NiMo = 144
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
