/*
 * Defines the numeric codes used to set up custom events and custom expressions: which outputs an
 * event drives, which module, phase and quantity it watches, the data type and threshold
 * direction, and for expressions the result type, scale, flow kind, aggregation slot, volume unit
 * and error codes. The types are plain enums with no behaviour. Their numbers are the values
 * exchanged with the device, so renumbering a member changes what is sent or read.
 */
using System;
using System.Diagnostics.Contracts;
using LanvoNix;

namespace LanvoNix.Modbus.A2500.Custom
{
    #region enums

    /// <summary>
    /// Flag bits, so outputs combine by OR. For example, LED | Buzzer is 0x0005, and Nothing (0)
    /// drives no output.
    /// </summary>
    [Flags]
    public enum CustomEventNotification
    {
        Nothing = 0,
        LED = 1 << 0,                               // 0x0001
        Backlight = 1 << 1,                         // 0x0002
        Buzzer = 1 << 2,                            // 0x0004
        DO = 1 << 3,                                // 0x0008
    }

    /// <summary>
    /// The numbers match the A2500 ModuleType codes (MCU 2, CM1P 3 through DCM 13), so a cast
    /// between the two keeps its meaning for these members. DISPLAY, SAL, MVM, VOL and GWM have no
    /// counterpart here.
    /// </summary>
    public enum CustomEventModuleType
    {
        MCU = 2,
        CM1P = 3,
        CM3P = 4,
        CM1P3F = 5,
        CM1P2F = 6,
        CM3P4W = 7,
        IO = 10,
        TEMP = 11,
        GW = 12,
        DCM = 13,
    }
     /// <summary>
     /// Zero-based, unlike PhaseType where A is 1: here A is 0 and All is 3.
     /// </summary>
     public enum CustomEventPhaseType
    {
        A = 0,
        B = 1,
        C = 2,
        All = 3,
    }
     public enum CustomEventSourceType
    {
        Voltage = 0,                //< VOLTAGE
        Current = 1,                //< CURRENT
        Power = 2,                  //< POWER
        Leakage = 3,                //< LEAKAGE
        Etc = 4,                    //< ETC
    }

     public enum CustomEventDataType
    {
        Int16 = 0,
        UInt16 = 1,
        Int32 = 2,
        UInt32 = 3,
        Float32 = 4,
    }

     public enum CustomEventDetection
    {
        Off = 0,
        Over = 1,
        Under = 2,
    }

    public enum CustomExprErrorCode
    {
        NoError = 0x00,
        CustomExpressionDisable = 0x01,
        ExpressionEmpty = 0x02,
        IncorrectExpression = 0x03,
        CannotLoadExpression = 0x04,
        VoltageTypeMismatch = 0x05,
        ModuleNotFound = 0x06,
        ModuleIDError = 0x07,
        OffsetError = 0x08,
        TypeError = 0x09,
    }

    public enum CustomExprVoltageType
    {
        AC = 0,
        DC = 1,
    }

    /// <summary>
    /// default(CustomExprResultType) is Int8 (0), not Int16, even though Int16 is the member marked
    /// as the default.
    /// </summary>
    public enum CustomExprResultType
    {
        Int8 = 0x00,
        UInt8 = 0x01,
        Int16 = 0x02,               // Default value
        UInt16 = 0x03,
        Int32 = 0x04,
        UInt32 = 0x05,
        Float32 = 0x06,
        Int64 = 0x07,
        UInt64 = 0x08,
        Double64 = 0x09,
    }

    public enum CustomExprScaleType
    {
        _1 = 0x00,
        _10 = 0x01,
        _100 = 0x02,
        _1000 = 0x03,
        _1_10000 = 0x04,
        _1_1000 = 0x05,
        _1_100 = 0x06,
        _1_10 = 0x07,
    }

    public enum CustomExprFlowType
    {
        PCW = 0x00,
        CDA = 0x01,
        DI = 0x02,
        PN = 0x03,
        GN = 0x04,
    }

    public enum CustomExprAggregation
    {
        BaseAggr = 0x00,
        Aggr1 = 0x01,
        Aggr2 = 0x02,
        Aggr3 = 0x03,
        Aggr4 = 0x04,
        Aggr5 = 0x05,
        Aggr6 = 0x06,
    }

    public enum CustomExprVolumeType
    {
        Millilitre = 0x00,
        Litre = 0x01,
        CubicMetre = 0x02,
        CubicCentimetre = 0x03,
        CubicInch = 0x04,
        CubicFoot = 0x05,
        Gallon = 0x06,
        Barrel = 0x07,
    }

      #endregion
}
