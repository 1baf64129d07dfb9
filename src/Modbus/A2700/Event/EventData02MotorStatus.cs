/*
 * Turns a motor-status event into readable detail lines. The extension methods map the status
 * value and two not-ready flag sets to text. GetDetails then picks which raw Detail fields to
 * show, based on MotorStatus. What each Detail field means depends on the status it is stored
 * with.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Event
{
    public static class EventData02MotorStatusEx
    {
        /// <summary>
        /// Each named status maps to a fixed upper-case label; any other value, such as an integer
        /// cast to the enum with no named member, falls through to the Invalid text.
        /// </summary>
        public static string ToDisplayString(this MotorStatusType it)
        {
            switch (it)
            {
                case MotorStatusType.NotReady: return "NOT READY";
                case MotorStatusType.Stop: return "STOP";
                case MotorStatusType.Start1: return "START1";
                case MotorStatusType.Start2: return "START2";
                case MotorStatusType.Run1: return "RUN1";
                case MotorStatusType.Run2: return "RUN2";
            }

            // Formatting an enum with X writes its underlying number in hexadecimal, padded to the
            // width of the underlying type, so the raw value stays visible.
            return string.Format("Invalid (0x{0:X})", it);
        }
        /// <summary>
        /// Tests each named flag in this order and joins the names of those set with comma and
        /// space, so OCR plus JAM gives "OCR, JAM". Bits with no listed flag add nothing, and no
        /// match yields an empty string, which GetDetails takes as its cue to try NotReadyOther.
        /// </summary>
        public static string ToDisplayString(this NotReadyProtection it)
        {
            var messages = new List<string>();
            if (it.HasFlag(NotReadyProtection.OCR)) messages.Add("OCR");
            if (it.HasFlag(NotReadyProtection.THR)) messages.Add("THR");
            if (it.HasFlag(NotReadyProtection.POCR)) messages.Add("POCR");
            if (it.HasFlag(NotReadyProtection.PSR)) messages.Add("PSR");
            if (it.HasFlag(NotReadyProtection.UBCR)) messages.Add("UBCR");
            if (it.HasFlag(NotReadyProtection.JAM)) messages.Add("JAM");
            if (it.HasFlag(NotReadyProtection.LSR)) messages.Add("LSR");
            if (it.HasFlag(NotReadyProtection.GR_ZCT)) messages.Add("GR(ZCT)");
            if (it.HasFlag(NotReadyProtection.GR_CT)) messages.Add("GR(CT)");
            if (it.HasFlag(NotReadyProtection.UCR)) messages.Add("UCR");
            if (it.HasFlag(NotReadyProtection.RTD)) messages.Add("OTR");
            if (it.HasFlag(NotReadyProtection.MCCB_TRIP)) messages.Add("MCCB_TRIP");
            if (it.HasFlag(NotReadyProtection.MCCB_INV)) messages.Add("MCCB_INV");
            if (it.HasFlag(NotReadyProtection.INV_FAULT1)) messages.Add("INV_FAULT1");
            if (it.HasFlag(NotReadyProtection.INV_FAULT2)) messages.Add("INV_FAULT2");
            if (it.HasFlag(NotReadyProtection.MC_SUPV)) messages.Add("MCS");
            if (it.HasFlag(NotReadyProtection.LTOCR)) messages.Add("LT.OCR");
            if (it.HasFlag(NotReadyProtection.IOCR)) messages.Add("I.OCR");

            return (messages.Count > 0) ? (string.Join(", ", messages)) : (string.Empty);
        }
        /// <summary>
        /// Uses the same scheme as the protection flags: listed order, comma-separated, and an
        /// empty string when no listed flag is set.
        /// </summary>
        public static string ToDisplayString(this NotReadyOther it)
        {
            var messages = new List<string>();
            if (it.HasFlag(NotReadyOther.ControlLogicNotReady)) messages.Add("Control Logic Not Ready");
            if (it.HasFlag(NotReadyOther.ControlLogicParsingError)) messages.Add("Control Logic Parsing Error");
            if (it.HasFlag(NotReadyOther.DOAssignmentError)) messages.Add("DO Assignment Error");
            if (it.HasFlag(NotReadyOther.ControlModeOff)) messages.Add("Control Mode Off");
            if (it.HasFlag(NotReadyOther.LCSafetyLock)) messages.Add("Safety Lock");
            if (it.HasFlag(NotReadyOther.LCNoConnection)) messages.Add("LC No Connection Inhibit");
            if (it.HasFlag(NotReadyOther.LimitStartNum)) messages.Add("Starts Num Limit Inhibit");
            if (it.HasFlag(NotReadyOther.TcuLevel)) messages.Add("TCU Level Inhibit");
            if (it.HasFlag(NotReadyOther.TcuFaultTime)) messages.Add("TCU Fault Time Inhibit");
            if (it.HasFlag(NotReadyOther.StopCheckBack)) messages.Add("Stop Check Back");
            if (it.HasFlag(NotReadyOther.StopCommandCheck)) messages.Add("Stop Command Check");
            if (it.HasFlag(NotReadyOther.RunCheckBack)) messages.Add("Run Check Back");
            if (it.HasFlag(NotReadyOther.StartCommandCheck)) messages.Add("Start Command Check");

            return (messages.Count > 0) ? (string.Join(", ", messages)) : (string.Empty);
        }
    }

    /// <summary>
    /// The Detail fields are untyped slots. Detail1 holds seconds for Stop or protection flags for
    /// NotReady, and Detail2 holds the other not-ready flags. Detail3 and Detail4 hold starting
    /// current and starting seconds for Run1 and Run2.
    /// </summary>
    public sealed class EventData02MotorStatus : EventData
    {
        public MotorStatusType MotorStatus { get; set; }
        public uint Detail1 { get; set; }
        public uint Detail2 { get; set; }
        public float Detail3 { get; set; }
        public float Detail4 { get; set; }

        /// <summary>
        /// The status line always comes first. Start1, Start2 and unnamed statuses yield only that
        /// line, and the properties are read during enumeration, not when GetDetails is called.
        /// </summary>
        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Motor Status = {0}", MotorStatus.ToDisplayString());
            switch (MotorStatus)
            {
                case MotorStatusType.Stop:
                    // Detail1 counts whole seconds, so 90 becomes a TimeSpan of 1 minute 30
                    // seconds before formatting.
                    yield return string.Format("Last Operation Time = {0}", MakeDurationText(TimeSpan.FromSeconds(Detail1)));    
                    break;
                case MotorStatusType.Run1:
                case MotorStatusType.Run2:
                    // Two decimals are shown, so 612.5 prints as "612.50".
                    yield return string.Format("Last Starting Current [%FLC] = {0:f2}", Detail3);
                    // Detail4 may carry fractional seconds, so 2.5 becomes two and a half seconds.
                    yield return string.Format("Last Starting Time = {0}", MakeDurationTextV2(TimeSpan.FromSeconds(Detail4)));
                    break;
                case MotorStatusType.NotReady:
                    // Protection flags take precedence, and Detail2 is decoded only when Detail1
                    // names none. If neither gives text, the Condition line is left out.
                    var condition = ((NotReadyProtection)Detail1).ToDisplayString();
                    if (string.IsNullOrWhiteSpace(condition)) condition = ((NotReadyOther)Detail2).ToDisplayString();
                    if (string.IsNullOrWhiteSpace(condition) == false) yield return string.Format("Condition = {0}", condition);
                    break;
            }
        }
    }
}
