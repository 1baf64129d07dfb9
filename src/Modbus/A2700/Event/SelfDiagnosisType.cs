/*
 * Self-diagnosis result codes, 16-bit, with zero Invalid. Codes 12 and 13 have no name, so a raw
 * 12 casts to an unnamed value. Codes 1 to 11 name stack, memory and storage checks. The
 * stuck-button codes are not contiguous: they run 14 to 25, then 29 to 32.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum SelfDiagnosisType : ushort
    {
        Invalid = 0,
        StackUnderflow = 1,
        StackOverflow = 2,
        RamTestError = 3,
        ParameterTagInvalid = 4,
        ParameterChecksumInvalid = 5,
        CalibrationTagInvalid = 6,
        CalibrationChecksumInvalid = 7,
        EepromDataTagInvalid = 8,
        EepromDateChecksumInvalid = 9,
        EepromWriteFailure = 10,
        FlashWriteFailure = 11,
        StuckSetButton = 14,
        StuckTestResetButton = 15,
        StuckRun1Button = 16,
        StuckRun2Button = 17,
        StuckStopButton = 18,
        StuckLocalRemoteButton = 19,
        StuckEscButton = 20,
        StuckSetupButton = 21,
        StuckEventButton = 22,
        StuckEnterButton = 23,
        StuckHomeButton = 24,
        StuckBackButton = 25,
        A2750LCModuleOver = 26,
        /// <summary>
        /// Codes 27 and 28 form a start and end pair placed between the two stuck-button ranges.
        /// </summary>
        AbnormalConnectionStart = 27,
        AbnormalConnectionEnd = 28,
        StuckInvBpsButton = 29,
        StuckAutoManualButton = 30,
        StuckA2750LCLocalRemoteButton = 31,
        StuckHeaterOnOffButton = 32
    }
}
