/*
 * Which maintenance setting changed, as a 16-bit code with zero Invalid. Energy presets take 1, 2,
 * 4, 5 and 7, leaving 3 and 6 unnamed. Limit settings from 8 come in function-then-level pairs.
 * The two average-starting limits add a minimum-starts code, so current uses 14 to 16 and time
 * uses 17 to 19.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum SetupParameter_Maintenance : ushort
    {
        Invalid = 0,
        EnergySetRec_kWh = 1,
        EnergySetDel_kWh = 2,
        EnergySetRec_kVARh = 4,
        EnergySetDel_kVARh = 5,
        EnergySet_kVAh = 7,
        FunctionOfMotorOperatingTimeLimit = 8,
        LimitLevelOfMotorOperatingTime = 9,
        FunctionOfMotorNon_OperatingTimeLimit = 10,
        LimitLevelOfMotorNon_OperatingTime = 11,
        FunctionOfStartsCountLimit = 12,
        LimitLevelOfStartsCount = 13,
        FunctionOfAverageStartingCurrentLimit = 14,
        LimitLevelOfAverageStartingCurrent = 15,
        MinStartsNumberOfAverageStartingCurrent = 16,
        FunctionOfAverageStartingTimeLimit = 17,
        LimitLevelOfAverageStartingTime = 18,
        MinStartsNumberOfAverageStartingTime = 19
    }
}
