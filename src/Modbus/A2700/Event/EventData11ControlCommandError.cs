/*
 * Formats control command error events. Two extension methods label the error type and notice
 * level. The event class emits those labels followed by five float measurements, which are always
 * printed in the same fixed order.
 */
namespace LanvoNix.Modbus.A2700.Event {
    using System.Collections.Generic;

    public static class EventData11ControlCommandErrorEx {
        /// <summary>
        /// Four named command-check errors. Any other value becomes "Invalid (0x…)" in padded hex.
        /// </summary>
        public static string ToDisplayString(this ControlCommandErrorType it) {
            switch (it) {
                case ControlCommandErrorType.StartCommandCheck:
                    return "Start Command Check";
                case ControlCommandErrorType.RunCheckBack:
                    return "Run Check Back";
                case ControlCommandErrorType.StopCommandCheck:
                    return "Stop Command Check";
                case ControlCommandErrorType.StopCheckBack:
                    return "Stop Check Back";
                default:
                    return $"Invalid (0x{it:X})";
            }
        }

        /// <summary>
        /// Only `Alarm` and `Fault` have labels. Other values fall back to the hex form.
        /// </summary>
        public static string ToDisplayString(this ControlCommandNoticeLevel it) {
            switch (it) {
                case ControlCommandNoticeLevel.Alarm:
                    return "Alarm";
                case ControlCommandNoticeLevel.Fault:
                    return "Fault";
                default:
                    return $"Invalid (0x{it:X})";
            }
        }
    }

    public sealed class EventData11ControlCommandError : EventData {
        public ControlCommandErrorType ErrorType { get; set; }

        public ControlCommandNoticeLevel NoticeLevel { get; set; }


        /// <summary>
        /// `Detail1` to `Detail5` are printed as Ia, Ib and Ic rms current in amperes, Ig rms
        /// current in amperes, and TCU in percent, in that order.
        /// </summary>
        public float Detail1 { get; set; }

        public float Detail2 { get; set; }

        public float Detail3 { get; set; }

        public float Detail4 { get; set; }

        public float Detail5 { get; set; }


        /// <summary>
        /// Always yields exactly seven lines. The floats use default `ToString` formatting, so
        /// precision and the decimal separator follow the runtime and current culture.
        /// </summary>
        public override IEnumerable<string> GetDetails() {
            yield return $"Error Type = {this.ErrorType.ToDisplayString()}";
            yield return $"Notice Level = {this.NoticeLevel.ToDisplayString()}";
            yield return $"Ia rms [A] = {this.Detail1}";
            yield return $"Ib rms [A] = {this.Detail2}";
            yield return $"Ic rms [A] = {this.Detail3}";
            yield return $"Ig rms [A] = {this.Detail4}";
            yield return $"TCU [%] = {this.Detail5}";
        }
    }
}
