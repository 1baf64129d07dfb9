/*
 * Formats operation limit events. The limit type and notice level get readable labels. The single
 * `Detail1` value is then rendered with a meaning and unit chosen by the limit type.
 */
namespace LanvoNix.Modbus.A2700.Event {
    using System;
    using System.Collections.Generic;

    public static class EventData12OperationLimitEx {
        /// <summary>
        /// Five limit types map to labels. Others return "Invalid (0x…)" in padded hex.
        /// </summary>
        public static string ToDisplayString(this OperationLimitType it) {
            switch (it) {
                case OperationLimitType.OperatingTimeLimit:
                    return "Operating Time Limit";
                case OperationLimitType.NonOperatingTimeLimit:
                    return "Non-Operating Time Limit";
                case OperationLimitType.StartsCountLimit:
                    return "Starts Count Limit";
                case OperationLimitType.AverageStartingCurrentLimit:
                    return "Average Starting Current Limit";
                case OperationLimitType.AverageStartingTimeLimit:
                    return "Average Starting Time Limit";
                default:
                    return $"Invalid (0x{it:X})";
            }
        }


        /// <summary>
        /// Only `Caution` and `Alarm` are named. Other values use the hex fallback.
        /// </summary>
        public static string ToDisplayString(this OperationLimitNoticeLevel it) {
            switch (it) {
                case OperationLimitNoticeLevel.Caution:
                    return "Caution";
                case OperationLimitNoticeLevel.Alarm:
                    return "Alarm";
                default:
                    return $"Invalid (0x{it:X})";
            }
        }
    }

    public sealed class EventData12OperationLimit : EventData {
        public OperationLimitType OperationLimitType { get; set; }

        public OperationLimitNoticeLevel NoticeLevel { get; set; }


        /// <summary>
        /// Raw limit value whose meaning depends on `OperationLimitType`: hours, a start count,
        /// percent of FLC, or seconds.
        /// </summary>
        public UInt32 Detail1 { get; set; }

        public override IEnumerable<string> GetDetails() {
            yield return $"Operation Limit Type = {this.OperationLimitType.ToDisplayString()}";
            yield return $"Notice Level = {this.NoticeLevel.ToDisplayString()}";

            // An operation limit type without a case here still gets the two header lines, but no
            // limit line.
            switch (this.OperationLimitType) {
                case OperationLimitType.OperatingTimeLimit:
                case OperationLimitType.NonOperatingTimeLimit:
                    yield return $"Limit Time [hours] = {this.Detail1}";
                    break;
                case OperationLimitType.StartsCountLimit:
                    yield return $"Limit Number = {this.Detail1}";
                    break;
                case OperationLimitType.AverageStartingCurrentLimit:
                    yield return $"Limit Level [%FLC] = {this.Detail1}";
                    break;
                case OperationLimitType.AverageStartingTimeLimit:
                    // `Detail1` is taken as whole seconds; for example, 90 becomes a `TimeSpan` of
                    // 1 minute 30 seconds before `MakeDurationText` formats it.
                    yield return $"Limit Time = {EventData.MakeDurationText(System.TimeSpan.FromSeconds(this.Detail1))}";
                    break;

            }
        }
    }
}
