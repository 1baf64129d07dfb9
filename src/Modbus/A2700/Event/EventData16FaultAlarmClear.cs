/*
 * Formats fault/alarm clear events: who or what triggered the clear, and which protection function
 * was cleared. The protection is stored as a raw number and decoded through `MotorProtectionType`.
 */
namespace LanvoNix.Modbus.A2700.Event {
    using System;
    using System.Collections.Generic;

    public static class EventData16FaultClearEx {
        /// <summary>
        /// Twelve sources have labels, and they do not always mirror the member names. For example,
        /// `A2700MResetCommand` reads "A2700M RESET Button". Unmatched values become "Invalid
        /// (0x…)" in padded hex.
        /// </summary>
        public static string ToDisplayString(this FaultClearSource it) {
            switch (it) {
                case FaultClearSource.A2700MResetCommand:
                    return "A2700M RESET Button";
                case FaultClearSource.A2700DResetCommand:
                    return "A2700D RESET Button";
                case FaultClearSource.A2750PCTestResetButton:
                    return "A2750PC RESET Button";
                case FaultClearSource.A2750DCTestResetButton:
                    return "A2750DC RESET Button";
                case FaultClearSource.A2750LCTestResetButton:
                    return "A2750LC RESET Button";
                case FaultClearSource.RemoteNetResetCommand:
                    return "Remote Network Reset Command";
                case FaultClearSource.AutoResetGroup1:
                    return "Auto Reset Group1";
                case FaultClearSource.AutoResetGroup2:
                    return "Auto Reset Group2";
                case FaultClearSource.AutoResetGroup3:
                    return "Auto Reset Group3";
                case FaultClearSource.DigitalInputForReset:
                    return "Digital Input for Reset";
                case FaultClearSource.EmergencyReset:
                    return "Emergency Reset";
                case FaultClearSource.TestModeTimeoutReset:
                    return "Test Mode Timeout Reset";
                default:
                    return $"Invalid (0x{it:X})";
            }
        }
    }

    public sealed class EventData16FaultAlarmClear : EventData {
        public FaultClearSource ClearSource { get; set; }

        /// <summary>
        /// Raw code of the protection function that was cleared. It is interpreted only as a
        /// `MotorProtectionType`.
        /// </summary>
        public UInt32 Detail1 { get; set; }

        public override IEnumerable<string> GetDetails() {
            yield return $"Clear Source = {this.ClearSource.ToDisplayString()}";
            // All 32 bits of `Detail1` are cast straight to the enum, with no narrowing. How an
            // undefined number is shown depends on that enum's `ToDisplayString`.
            var fault = (MotorProtectionType)this.Detail1;
            yield return $"Protection Type = {fault.ToDisplayString()}";
        }
    }
}
