/*
 * Which measurement setting changed, as a 16-bit code. Zero is named InvalidType rather than
 * Invalid, and codes 16 and 21 are unnamed. Incoming-unit CT settings take 6 to 8. Motor-unit CT
 * settings take 23, 24 and 27, with the full-load currents at 25 and 26 between them.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum SetupParameter_Measurement : ushort
    {
        InvalidType = 0,
        WiringMode = 1,
        PtPrimaryVoltage = 2,
        PtSecondaryVoltage = 3,
        ReferenceVoltage = 4,
        MinimumMeasuredSecondaryVoltage = 5,
        CtPrimaryCurrentOfIncomingUnit = 6,
        CtSecondaryCurrentOfIncomingUnit = 7,
        CurrentDirectionOfIncomingUnit = 8,
        ReferencePrimaryCurrent = 9,
        MinimumMeasuredSecondaryCurrent = 10,
        TddReferenceSelection = 11,
        PhasePowerCalculationMethod = 12,
        TotalPowerCalculationMethod = 13,
        PfSign = 14,
        PfValueAtNoLoad = 15,
        DemandPowerSelectionKw = 17,
        DemandSubInterval = 18,
        NumberOfSubInterval = 19,
        MotorType = 20,
        VoltagePhaseSelection = 22,
        CtPrimaryCurrentOfMotorUnit = 23,
        CtSecondaryCurrentOfMotorUnit = 24,
        FullLoadCurrent = 25,
        FullLoadCurrent2 = 26,
        CurrentDirectionOfMotorUnit = 27,
        MinimumMeasuredCurrent = 28,
        MinimumMeasuredZctCurrent = 29,
        /// <summary>
        /// The start-to-run settings are split: threshold 30 and delay 31 here, function 33 after
        /// DefaultFrequency at 32.
        /// </summary>
        StartToRunConditionThreshold = 30,
        StartToRunConditionTimeDelay = 31,
        DefaultFrequency = 32,
        StartToRunConditionFunction = 33
    }
}
