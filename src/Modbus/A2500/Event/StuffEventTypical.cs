/*
 * Decodes typical-event records from 60-word blocks and turns their codes into display text.
 * StuffEventMeasEx maps phase and module codes to labels. StuffEventTypical decodes the settings
 * at words 6..17 and lists them in GetDetailsPartial. The end, off and start subclasses decode
 * their own leading words first and then call SetContentsPartial. The renderers branch on
 * EventSource, so phase labels and volt-or-ampere units follow the source, and a source missing
 * from a switch gets no phase or value lines.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.A2500.Event;
using LanvoNix.Modbus.A3700N.Event;

namespace LanvoNix.Modbus.A2500.Event
{
    public static class StuffEventMeasEx
    {
        /// <summary>
        /// A zero VoltageType gives the letters A, B and C, and DC gives L1 to L3; AB, BC and CA
        /// have names only under a zero type. Every other pairing falls through to the numeric code
        /// in parentheses, so phase A under a type that is neither zero nor DC prints A's code as
        /// "(n)".
        /// </summary>
        public static string ToDisplayString(this EventPhaseForTypical it, VoltageType voltage)
        {
            switch (it)
            {
                case EventPhaseForTypical.A:
                    if (voltage == 0) return "A";
                    if (voltage == VoltageType.DC) return "L1";
                    break;
                case EventPhaseForTypical.B:
                    if (voltage == 0) return "B";
                    if (voltage == VoltageType.DC) return "L2";
                    break;
                case EventPhaseForTypical.C:
                    if (voltage == 0) return "C";
                    if (voltage == VoltageType.DC) return "L3";
                    break;
                case EventPhaseForTypical.AB:
                case EventPhaseForTypical.BC:
                case EventPhaseForTypical.CA:
                    if (voltage == 0) return it.ToString();
                    break;
            }
            return string.Format("({0})", (ushort)it);
        }
        /// <summary>
        /// Maps A, B and C to Fd.1 to Fd.3; any other phase shows its numeric code in parentheses.
        /// </summary>
        public static string ToDisplayStringForCms(this EventPhaseForTypical it)
        {
            switch (it)
            {
                case EventPhaseForTypical.A: return "Fd.1";
                case EventPhaseForTypical.B: return "Fd.2";
                case EventPhaseForTypical.C: return "Fd.3";
                default: return string.Format("({0})", (ushort)it);
            }
        }

        public static string ToDisplayString(this EventModuleForTypical it)
        {
            switch (it)
            {
                case EventModuleForTypical.CM1P: return "CM-1P";
                case EventModuleForTypical.CM3P: return "CM-3P";
                case EventModuleForTypical.CM1P3F: return "CM-1P3F";
                case EventModuleForTypical.CM1P2F: return "CM-1P2F";
                case EventModuleForTypical.CM3P4W: return "CM-3P4W";
                case EventModuleForTypical.DCM: return "DCM";
                // Unlisted values are formatted through the enum itself, so a named value prints
                // its name and an undefined one its number, whereas the phase helpers print the
                // number.
                default: return string.Format("({0})", it);
            }
        }
    }

    /// <summary>
    /// Base for typical events: holds the settings read from words 6..17 and renders them as a
    /// common settings listing.
    /// </summary>
    public abstract class StuffEventTypical : StuffEvent
    {
        // 6
        public EventPhaseForTypical EventPhase { get; set; }
        // 8
        public ushort ModuleIDAlter { get; set; }
        // 9
        public EventModuleForTypical ModuleType { get; set; }
        // 10~11
        public float Threshold { get; set; }
        // 12~13
        public float Hysteresis { get; set; }
        // 14~15
        public float LowLimit { get; set; }
        // 16
        public uint Delay { get; set; }
        // 17
        public EventWiring WiringMode { get; set; }

        protected void SetContentsPartial(ushort[] contents)
        {
            // A null or short block is ignored here too. Delay is taken from a single word and
            // widened to uint, unlike the two-word durations.
            if (contents == null || contents.Length < 60) return;
            // 6
            EventPhase = (EventPhaseForTypical)contents[6];
            // 8
            ModuleIDAlter = contents[8];
            // 9
            ModuleType = (EventModuleForTypical)contents[9];
            // 10~11
            Threshold = contents.ToFloat(10);
            // 12~13
            Hysteresis = contents.ToFloat(12);
            // 14~15
            LowLimit = contents.ToFloat(14);
            // 16
            Delay = contents[16];
            // 17
            WiringMode = (EventWiring)contents[17];
        }

        /// <summary>
        /// Lines are emitted in this order: wiring, module, delay, an optional phase line, then
        /// threshold, hysteresis and low limit with default float formatting.
        /// </summary>
        protected IEnumerable<string> GetDetailsPartial(VoltageType type)
        {
            yield return "Wiring = " + WiringMode.ToDisplayString(type);
            yield return "Module = " + ModuleType.ToDisplayString();
            yield return "Time Delay = " + StuffEventEx.GetDelayString(Delay);
            // The DCM voltage and current sources and the CM current and leakage sources use the
            // VoltageType-dependent phase label, the two 1P3F sources use Fd labels, and any other
            // source gets no phase line.
            switch (EventSource)
            {
                case EventSource.DcmVoltage:
                case EventSource.DcmCurrent:
                case EventSource.CmCurrent:
                case EventSource.CmLeakage:
                    yield return "Phase = " + EventPhase.ToDisplayString(type);
                    break;
                case EventSource.Cms1P3FCurrent:
                case EventSource.Cms1P3FLeakage:
                    yield return "Phase = " + EventPhase.ToDisplayStringForCms();
                    break;
            }
            yield return string.Format("Threshold = {0}", Threshold);
            yield return string.Format("Hysteresis = {0}", Hysteresis);
            yield return string.Format("Low Limit = {0}", LowLimit);
        }
    }

    /// <summary>
    /// End record: the end value, the peak value and a two-word duration are read before the shared
    /// settings.
    /// </summary>
    public sealed class StuffEventTypicalEnd : StuffEventTypical
    {
        // 0~1
        public float ValueEnd { get; set; }
        // 2~3
        public float ValuePeak { get; set; }
        // 4~5
        public uint Duration { get; set; }

        public override void SetContents(ushort[] contents)
        {
            if (contents == null || contents.Length < 60) return;
            // 0~1
            ValueEnd = contents.ToFloat(0);
            // 2~3
            ValuePeak = contents.ToFloat(2);
            // 4~5
            Duration = contents.ToUInt32(4);

            // The shared settings are decoded after the leading words; both steps run only when
            // the guard passes.
            SetContentsPartial(contents);
        }

        public override IEnumerable<string> GetDetails(VoltageType type)
        {
            // The detail view is the summary plus the shared settings, while GetSupple returns the
            // shared settings alone.
            foreach (var line in GetDesc(type)) yield return line;
            foreach (var line in GetDetailsPartial(type)) yield return line;
        }

        public override IEnumerable<string> GetDesc(VoltageType type)
        {
            var valueHeader = StuffEventEx.GetValueHeader(EventSource, EventType);
            var vEnd = StuffEventEx.GetStdPrefixString(ValueEnd, 0);
            var vPeak = StuffEventEx.GetStdPrefixString(ValuePeak, 0);
            
            // The source selects the unit: DcmVoltage prints volts, and the current and leakage
            // sources print amperes. Any unlisted source skips these lines and prints only the
            // duration.
            switch (EventSource)
            {
                case EventSource.DcmVoltage:
                    yield return "Phase = " + EventPhase.ToDisplayString(type);
                    yield return "End Voltage = " + vEnd + " [V]";
                    yield return valueHeader + " Voltage = " + vPeak + " [V]";
                    break;
                case EventSource.DcmCurrent:
                case EventSource.CmCurrent:
                case EventSource.CmLeakage:
                    yield return "Phase = " + EventPhase.ToDisplayString(type);
                    yield return "End Current = " + vEnd + " [A]";
                    yield return valueHeader + " Current = " + vPeak + " [A]";
                    break;
                case EventSource.Cms1P3FCurrent:
                case EventSource.Cms1P3FLeakage:
                    yield return "Phase = " + EventPhase.ToDisplayStringForCms();
                    yield return "End Current = " + vEnd + " [A]";
                    yield return valueHeader + " Current = " + vPeak + " [A]";
                    break;
            }

            var tDuration = StuffEventEx.GetDurationString(Duration);
            yield return "Duration = " + tDuration;
        }

        public override IEnumerable<string> GetSupple(VoltageType type)
        {
            foreach (var line in GetDetailsPartial(type))
                yield return line;
        }
    }

    /// <summary>
    /// Off record: only the cause from word 0 is shown; its summary equals its details, and it has
    /// no supplementary lines.
    /// </summary>
    public class StuffEventTypicalOff : StuffEventTypical
    {
        // 0
        public EventStateOffCause OffCause { get; set; }

        public override void SetContents(ushort[] contents)
        {
            if (contents == null || contents.Length < 60) return;
            // 0
            OffCause = (EventStateOffCause)contents[0];

            SetContentsPartial(contents);
        }

        public override IEnumerable<string> GetDetails(VoltageType type)
        {
            yield return "Cause = " + OffCause.ToDisplayString();
        }

        public override IEnumerable<string> GetDesc(VoltageType type) { return GetDetails(type); }

        /// <summary>
        /// Returns an empty array because the off record has no settings lines.
        /// </summary>
        public override IEnumerable<string> GetSupple(VoltageType type) { return new string[0]; }
    }

    public class StuffEventTypicalStart : StuffEventTypical
    {
        // 0~1
        public float ValueStart { get; set; }

        public override void SetContents(ushort[] contents)
        {
            if (contents == null || contents.Length < 60) return;
            // 0~1
            ValueStart = contents.ToFloat(0);

            SetContentsPartial(contents);
        }

        public override IEnumerable<string> GetDetails(VoltageType type)
        {
            foreach (var line in GetDesc(type)) yield return line;
            foreach (var line in GetDetailsPartial(type)) yield return line;
        }

        public override IEnumerable<string> GetDesc(VoltageType type)
        {
            var vStart = StuffEventEx.GetStdPrefixString(ValueStart, 0);

            // Uses the same source branches as the end record, showing the start value in V or A;
            // unlisted sources yield nothing.
            switch (EventSource)
            {
                case EventSource.DcmVoltage:
                    yield return "Phase = " + EventPhase.ToDisplayString(type);
                    yield return "Start Voltage = " + vStart + " [V]";
                    break;
                case EventSource.DcmCurrent:
                case EventSource.CmCurrent:
                case EventSource.CmLeakage:
                    yield return "Phase = " + EventPhase.ToDisplayString(type);
                    yield return "Start Current = " + vStart + " [A]";
                    break;
                case EventSource.Cms1P3FCurrent:
                case EventSource.Cms1P3FLeakage:
                    yield return "Phase = " + EventPhase.ToDisplayStringForCms();
                    yield return "Start Current = " + vStart + " [A]";
                    break;
            }
        }

        public override IEnumerable<string> GetSupple(VoltageType type)
        {
            foreach (var line in GetDetailsPartial(type))
                yield return line;
        }
    }
}
