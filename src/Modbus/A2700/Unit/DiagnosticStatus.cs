/*
 * 32-bit diagnostic flags with one bit per condition, from bit 0 to bit 24 (StuckBackButton,
 * 0x0100_0000), so the full set does not fit in 16 bits.
 */
using System;
namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Zero is named InvalidType rather than None, so a mask with no bits set formats as
    /// InvalidType.
    /// </summary>
    [Flags]
    public enum DiagnosticStatus : uint
    {
        InvalidType = 0x0000_0000,
        StackUnderflow = 0x0000_0001,
        StackOverflow = 0x0000_0002,
        RamTestError = 0x0000_0004,
        ParameterTagInvalid = 0x0000_0008,
        ParameterChecksumInvalid = 0x0000_0010,
        CalibrationTagInvalid = 0x0000_0020,
        CalibrationChecksumInvalid = 0x0000_0040,
        EepromDataTagInvalid = 0x0000_0080,
        EepromDateChecksumInvalid = 0x0000_0100,
        EepromWriteFailure = 0x0000_0200,
        FlashWriteFailure = 0x0000_0400,
        PlcLogicParseFailure = 0x0000_0800,
        SupplyVoltageOutOfRange = 0x0000_1000,
        /// <summary>
        /// Bits 13 to 24 each stand for one stuck button; bit 12 is SupplyVoltageOutOfRange.
        /// </summary>
        StuckSetButton = 0x0000_2000,
        StuckTestResetButton = 0x0000_4000,
        StuckRun1Button = 0x0000_8000,
        StuckRun2Button = 0x0001_0000,
        StuckStopButton = 0x0002_0000,
        StuckLocalRemoteButton = 0x0004_0000,
        StuckEscButton = 0x0008_0000,
        StuckSetupButton = 0x0010_0000,
        StuckEventButton = 0x0020_0000,
        StuckEnterButton = 0x0040_0000,
        StuckHomeButton = 0x0080_0000,
        StuckBackButton = 0x0100_0000,
    }
}
