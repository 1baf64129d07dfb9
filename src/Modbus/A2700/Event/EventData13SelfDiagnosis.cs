/*
 * Formats self-diagnosis events. One extension method labels the diagnosis type and another labels
 * the module that reported a stuck button. The event class emits the type label, then, for certain
 * types, extra lines decoded from `Detail1` and `Detail2`. Which detail is used, and as what,
 * depends entirely on the diagnosis type.
 */
namespace LanvoNix.Modbus.A2700.Event {
    using System;
    using System.Collections.Generic;

    public static class EventData13SelfDiagnosisEx {
        /// <summary>
        /// Thirty named diagnosis types map to labels. An unmatched value becomes "Invalid (0x…)"
        /// in hex padded to the enum's underlying type width. The "EEPROM Date Checksum" label
        /// matches the enum member spelling.
        /// </summary>
        public static string ToDisplayString(this SelfDiagnosisType it) {
            switch (it) {
                case SelfDiagnosisType.StackUnderflow:
                    return "Stack Underflow";
                case SelfDiagnosisType.StackOverflow:
                    return "Stack Overflow";
                case SelfDiagnosisType.RamTestError:
                    return "RAM Test Error";
                case SelfDiagnosisType.ParameterTagInvalid:
                    return "Parameter Tag Invalid";
                case SelfDiagnosisType.ParameterChecksumInvalid:
                    return "Parameter Checksum Invalid";
                case SelfDiagnosisType.CalibrationTagInvalid:
                    return "Calibration Tag Invalid";
                case SelfDiagnosisType.CalibrationChecksumInvalid:
                    return "Calibration Checksum Invalid";
                case SelfDiagnosisType.EepromDataTagInvalid:
                    return "EEPROM Data Tag Invalid";
                case SelfDiagnosisType.EepromDateChecksumInvalid:
                    return "EEPROM Date Checksum Invalid";
                case SelfDiagnosisType.EepromWriteFailure:
                    return "EEPROM Write Failure";
                case SelfDiagnosisType.FlashWriteFailure:
                    return "Flash Write Failure";
                case SelfDiagnosisType.StuckSetButton:
                    return "Stuck SET Button";
                case SelfDiagnosisType.StuckTestResetButton:
                    return "Stuck TEST/RESET Button";
                case SelfDiagnosisType.StuckRun1Button:
                    return "Stuck RUN1 Button";
                case SelfDiagnosisType.StuckRun2Button:
                    return "Stuck RUN2 Button";
                case SelfDiagnosisType.StuckStopButton:
                    return "Stuck STOP Button";
                case SelfDiagnosisType.StuckLocalRemoteButton:
                    return "Stuck A2750DC LOCAL/REMOTE Button";
                case SelfDiagnosisType.StuckEscButton:
                    return "Stuck ESC Button";
                case SelfDiagnosisType.StuckSetupButton:
                    return "Stuck SETUP Button";
                case SelfDiagnosisType.StuckEventButton:
                    return "Stuck EVENT Button";
                case SelfDiagnosisType.StuckEnterButton:
                    return "Stuck ENTER Button";
                case SelfDiagnosisType.StuckHomeButton:
                    return "Stuck HOME Button";
                case SelfDiagnosisType.StuckBackButton:
                    return "Stuck BACK Button";
                case SelfDiagnosisType.A2750LCModuleOver:
                    return "A2750LC Module Over";
                case SelfDiagnosisType.AbnormalConnectionStart:
                    return "Abnormal Connection Start";
                case SelfDiagnosisType.AbnormalConnectionEnd:
                    return "Abnormal Connection End";
                case SelfDiagnosisType.StuckInvBpsButton:
                    return "Stuck INV/BPS Button";
                case SelfDiagnosisType.StuckAutoManualButton:
                    return "Stuck AUTO/MANUAL Button";
                case SelfDiagnosisType.StuckA2750LCLocalRemoteButton:
                    return "Stuck A2750LC LOCAL/REMOTE Button";
                case SelfDiagnosisType.StuckHeaterOnOffButton:
                    return "Stuck HEATER ON/OFF Button";
                default:
                    return $"Invalid (0x{it:X})";
            }
        }

        /// <summary>
        /// Module names used for the "Button Source" line. Unmatched values use the hex fallback.
        /// </summary>
        public static string ToDisplayString(this ModuleSelfDiagnosisSource it) {
            switch (it) {
                case ModuleSelfDiagnosisSource.A2700M:
                    return "A2700M";
                case ModuleSelfDiagnosisSource.A2700D:
                    return "A2700D";
                case ModuleSelfDiagnosisSource.A2750PC:
                    return "A2750PC";
                case ModuleSelfDiagnosisSource.A2750DC:
                    return "A2750DC";
                case ModuleSelfDiagnosisSource.A2750LCG:
                    return "A2750LCG";
                case ModuleSelfDiagnosisSource.A2750LC:
                    return "A2750LC";
                case ModuleSelfDiagnosisSource.StandbyA2700M:
                    return "Standby A2700M";
                case ModuleSelfDiagnosisSource.StandbyA2750LCG:
                    return "Standby A2750LCG";
                case ModuleSelfDiagnosisSource.SecondaryA2750PC:
                    return "Secondary A2750PC";
                default:
                    return $"Invalid (0x{it:X})";
            }
        }
    }

    /// <summary>
    /// Self-diagnosis event. `Detail1` and `Detail2` are raw 32-bit words whose meaning depends on
    /// `SelfDiagnosisType`.
    /// </summary>
    public sealed class EventData13SelfDiagnosis : EventData {
        public SelfDiagnosisType SelfDiagnosisType { get; set; }

        public UInt32 Detail1 { get; set; }

        public UInt32 Detail2 { get; set; }

        /// <summary>
        /// Always yields the type line. At most two more lines follow, depending on the case
        /// matched below.
        /// </summary>
        public override IEnumerable<string> GetDetails() {
            yield return $"Self-Diagnosis Type = {this.SelfDiagnosisType.ToDisplayString()}";

            // Only the fourteen stuck-button types listed here print a button source.
            // `StuckA2750LCLocalRemoteButton`, `StuckHeaterOnOffButton` and the non-button types
            // fall through with just the type line.
            switch (this.SelfDiagnosisType) {
                case SelfDiagnosisType.StuckSetButton:
                case SelfDiagnosisType.StuckTestResetButton:
                case SelfDiagnosisType.StuckRun1Button:
                case SelfDiagnosisType.StuckRun2Button:
                case SelfDiagnosisType.StuckStopButton:
                case SelfDiagnosisType.StuckLocalRemoteButton:
                case SelfDiagnosisType.StuckEscButton:
                case SelfDiagnosisType.StuckSetupButton:
                case SelfDiagnosisType.StuckEventButton:
                case SelfDiagnosisType.StuckEnterButton:
                case SelfDiagnosisType.StuckHomeButton:
                case SelfDiagnosisType.StuckBackButton:
                case SelfDiagnosisType.StuckInvBpsButton:
                case SelfDiagnosisType.StuckAutoManualButton:
                    // `Detail1` is narrowed to its low 16 bits before the enum cast; for example,
                    // 0x00010003 becomes 3. A number with no matching source prints as "Invalid
                    // (0x…)".
                    yield return $"Button Source = {((ModuleSelfDiagnosisSource)(UInt16)this.Detail1).ToDisplayString()}";
                    break;
                case SelfDiagnosisType.A2750LCModuleOver:
                    // For `A2750LCModuleOver`, `Detail1` is printed as a plain group number.
                    yield return $"Group = {this.Detail1}";
                    // `Detail2`'s low 16 bits are cast to `EventLCGOperationMode` and printed with
                    // the enum's default `ToString`. That gives the member name, or the bare
                    // number when no member matches.
                    yield return $"LCG Operation Mode = {(EventLCGOperationMode)(UInt16)this.Detail2}";
                    break;
            }
        }
    }
}
