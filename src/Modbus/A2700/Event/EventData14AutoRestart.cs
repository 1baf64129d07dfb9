/*
 * Formats auto-restart events as a single line naming the restart type.
 */
namespace LanvoNix.Modbus.A2700.Event {
    using System.Collections.Generic;

    public static class EventData14AutoRestartEx {
        /// <summary>
        /// Three restart types have labels. Others become "Invalid (0x…)" in padded hex.
        /// </summary>
        public static string ToDisplayString(this AutoRestartType it) {
            switch (it) {
                case AutoRestartType.PowerOutage:
                    return "Power Outage";
                case AutoRestartType.PowerRecovery:
                    return "Power Recovery";
                case AutoRestartType.AutoRestart:
                    return "Auto Restart";
                default:
                    return $"Invalid (0x{it:X})";
            }
        }
    }

    public sealed class EventData14AutoRestart : EventData {
        public AutoRestartType AutoRestartType { get; set; }

        /// <summary>
        /// Yields exactly one line, whatever the type value.
        /// </summary>
        public override IEnumerable<string> GetDetails() {
            yield return $"Auto Restart Type = {this.AutoRestartType.ToDisplayString()}";
        }
    }
}
