/*
 * Formats data-clear events as two lines: which device or network issued the clear, and what kind
 * of data was cleared. Each line uses an extension method that maps its enum to a label.
 */
namespace LanvoNix.Modbus.A2700.Event {
    using System.Collections.Generic;

    public static class EventData15DataClearEx {
        /// <summary>
        /// Five clear sources have labels. Any other value returns "Invalid (0x…)" in hex padded to
        /// the enum's underlying type width.
        /// </summary>
        public static string ToDisplayString(this DataClearSource it) {
            switch (it) {
                case DataClearSource.A2700D:
                    return "A2700D";
                case DataClearSource.A2750PC:
                    return "A2750PC";
                case DataClearSource.A2750DC:
                    return "A2750DC";
                case DataClearSource.A2750LC:
                    return "A2750LC";
                case DataClearSource.RemoteNetwork:
                    return "Remote Network";
                default:
                    return $"Invalid (0x{it:X})";
            }
        }

        /// <summary>
        /// Nine clear kinds have labels, ranging from TCU and max/min clears to factory
        /// initialisation. Unmatched values use the same hex fallback.
        /// </summary>
        public static string ToDisplayString(this DataClearType it) {
            switch (it) {
                case DataClearType.TcuClear:
                    return "TCU Clear";
                case DataClearType.MaxMinClear:
                    return "Max/Min Clear";
                case DataClearType.DemandSync:
                    return "Demand Sync";
                case DataClearType.DemandClear:
                    return "Demand Clear";
                case DataClearType.EnergyClear:
                    return "Energy Clear";
                case DataClearType.EventLogClear:
                    return "Event Log Clear";
                case DataClearType.MotorHistoryClear:
                    return "Motor History Clear";
                case DataClearType.FaultAlarmCounterClear:
                    return "Fault/Alarm Counter Clear";
                case DataClearType.FactoryInit:
                    return "Factory Init.";
                default:
                    return $"Invalid (0x{it:X})";
            }
        }
    }


    public sealed class EventData15DataClear : EventData {
        public DataClearSource ClearSource { get; set; }

        public DataClearType ClearType { get; set; }

        /// <summary>
        /// Always yields exactly two lines, source first and clear type second.
        /// </summary>
        public override IEnumerable<string> GetDetails() {
            yield return $"Clear Source = {this.ClearSource.ToDisplayString()}";
            yield return $"Clear Type = {this.ClearType.ToDisplayString()}";
        }
    }
}
