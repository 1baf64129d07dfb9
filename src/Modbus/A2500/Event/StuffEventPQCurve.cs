/*
 * Turns a 60-word register block into PQ-curve event records and renders each record as display
 * text lines. Each of the three concrete kinds (off, end, start) reads its own word offsets in
 * SetContents; the phase property is held by the abstract base. Each record then produces three
 * line sets: GetDetails for a full listing, GetDesc for a summary and GetSupple for settings. The
 * VoltageType passed to each renderer decides whether phases are labelled "Phase" or "Line",
 * whether the reference-voltage mode line appears and whether a line-to-line reference is
 * converted. The renderers read whatever SetContents last stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N.Event;

namespace LanvoNix.Modbus.A2500.Event
{
    /// <summary>
    /// Base for PQ-curve events; each subclass's SetContents fills the phase from word 0.
    /// </summary>
    public abstract class StuffEventPQCurve : StuffEvent
    {
        // 0
        public EventPhase Phase { get; set; }
    }

    /// <summary>
    /// Off record: only the phase (word 0) and off cause (word 1) are decoded, its summary and
    /// detail views are the same two lines, and it has no settings lines.
    /// </summary>
    public sealed class StuffEventPQCurveOff : StuffEventPQCurve
    {
        // 1
        public EventStateOffCause OffCause { get; set; }

        public override void SetContents(ushort[] contents)
        {
            // A null block or one shorter than 60 words returns before anything is read, so
            // earlier property values stay; every SetContents in this file has the same guard.
            if (contents == null || contents.Length < 60) return;
            // 0
            Phase = (EventPhase)contents[0];
            // 1
            OffCause = (EventStateOffCause)contents[1];
        }

        public override IEnumerable<string> GetDetails(VoltageType type)
        {
            // A zero VoltageType labels the first line "Phase" and any other value labels it
            // "Line"; the phase text itself also depends on type.
            var phaseHeader = type == 0 ? "Phase" : "Line";
            
            yield return phaseHeader + " = " + Phase.ToDisplayString(type);
            yield return "Cause = " + OffCause.ToDisplayString();
        }

        /// <summary>
        /// The summary reuses the detail lines unchanged.
        /// </summary>
        public override IEnumerable<string> GetDesc(VoltageType type) { return GetDetails(type); }

        /// <summary>
        /// Returns an empty array because the off record has no settings lines.
        /// </summary>
        public override IEnumerable<string> GetSupple(VoltageType type) { return new string[0]; }
    }

    /// <summary>
    /// End record: decodes residual and end voltages, duration, wiring, reference settings, depth,
    /// and the per-phase peak and end voltages from the word offsets noted on each property.
    /// </summary>
    public sealed class StuffEventPQCurveEnd : StuffEventPQCurve
    {
        // 2~3
        public float VoltageResidual { get; set; }
        // 4~5
        public uint Duration { get; set; }
        // 6~7
        public float VoltageResidualPercent { get; set; }
        // 8~9
        public float VoltageEnd { get; set; }
        // 10
        public EventWiring WiringMode { get; set; }
        // 11
        public EventRefVoltageMode VoltageReferenceMode { get; set; }
        // 12~13
        public float VoltageReference { get; set; }
        // 14~15
        public float Threshold { get; set; }
        // 16~17
        public float Hysteresis { get; set; }
        // 18
        public ushort Depth { get; set; }

        // 20~21
        public float V1Peak { get; set; }
        // 22~23
        public float V2Peak { get; set; }
        // 24~25
        public float V3Peak { get; set; }
        // 26~27
        public float V1End { get; set; }
        // 28~29
        public float V2End { get; set; }
        // 30~31
        public float V3End { get; set; }

        /// <summary>
        /// Fields are read in offset order, and the highest word read is 31, so the 60-word guard
        /// keeps every index in range.
        /// </summary>
        public override void SetContents(ushort[] contents)
        {
            if (contents == null || contents.Length < 60) return;
            // 0
            Phase = (EventPhase)contents[0];
            // 2~3
            VoltageResidual = contents.ToFloat(2);
            // 4~5
            Duration = contents.ToUInt32(4);
            // 6~7
            VoltageResidualPercent = contents.ToFloat(6);
            // 8~9
            VoltageEnd = contents.ToFloat(8);
            // 10
            WiringMode = (EventWiring)contents[10];
            // 11
            VoltageReferenceMode = (EventRefVoltageMode)contents[11];
            // 12~13
            VoltageReference = contents.ToFloat(12);
            // 14~15
            Threshold = contents.ToFloat(14);
            // 16~17
            Hysteresis = contents.ToFloat(16);
            // 18
            Depth = contents[18];

            // 20~21
            V1Peak = contents.ToFloat(20);
            // 22~23
            V2Peak = contents.ToFloat(22);
            // 24~25
            V3Peak = contents.ToFloat(24);
            // 26~27
            V1End = contents.ToFloat(26);
            // 28~29
            V2End = contents.ToFloat(28);
            // 30~31
            V3End = contents.ToFloat(30);
        }

        /// <summary>
        /// Full listing. Threshold and Hysteresis use default float formatting here, while
        /// GetSupple fixes one decimal: a Threshold of 10 prints "10" here and "10.0" there.
        /// </summary>
        public override IEnumerable<string> GetDetails(VoltageType type)
        {
            var phaseHeader = type == 0 ? "Phase" : "Line";
            // The header word for the residual voltage depends on the event's EventSource and
            // EventType.
            var voltageHeader = StuffEventEx.GetValueHeader(EventSource, EventType);

            yield return string.Format("{0} = {1}", phaseHeader, Phase.ToDisplayString(type));
            yield return string.Format("{0} Voltage [V] = {1}", voltageHeader, StuffEventEx.GetStdPrefixString(VoltageResidual, 0));
            yield return string.Format("{0} Voltage [%] = {1}", voltageHeader, StuffEventEx.GetStdPrefixString(VoltageResidualPercent, 0));
            yield return string.Format("Duration = {0}", StuffEventEx.GetDurationString(Duration));
            yield return string.Format("End Voltage [V] = {0}", StuffEventEx.GetStdPrefixString(VoltageEnd, 0));
            yield return string.Format("Wiring = {0}", WiringMode.ToDisplayString(type));
            // The mode line appears only for a zero VoltageType and wiring other than 3P3W. For
            // example, 3P4W under a zero type shows it, and 3P3W or any non-zero type hides it.
            if (type == 0 && WiringMode != EventWiring.Wiring3P3W)
                yield return string.Format("Reference Voltage Mode = {0}", VoltageReferenceMode);
            yield return string.Format("Reference Voltage [V] = {0}", StuffEventEx.GetStdPrefixString(VoltageReference, 0));
            yield return string.Format("Threshold [%] = {0}", Threshold);
            yield return string.Format("Hysteresis [%] = {0}", Hysteresis);
            yield return string.Format("Depth = {0}", Depth);
        }

        /// <summary>
        /// Summary: phase, residual voltage in volts and percent, end voltage and duration,
        /// followed by optional per-phase peak and end lines.
        /// </summary>
        public override IEnumerable<string> GetDesc(VoltageType type)
        {
            var phaseHeader = type == 0 ? "Phase" : "Line";
            var voltageHeader = StuffEventEx.GetValueHeader(EventSource, EventType);
            var vPeakHeader = StuffEventEx.GetValueHeaderPeak(EventSource, EventType);

            var vResi = StuffEventEx.GetStdPrefixString(VoltageResidual, 0);
            var vEnd = StuffEventEx.GetStdPrefixString(VoltageEnd, 0);
            var tDuration = StuffEventEx.GetDurationString(Duration);

            yield return phaseHeader + " = " + Phase.ToDisplayString(type);
            // The percent is fixed to one decimal, so 87.26 prints as 87.3.
            yield return string.Format("{0} Voltage = {1} [V] | {2:F1} [%]", voltageHeader, vResi, VoltageResidualPercent);
            yield return "End Voltage = " + vEnd + " [V]";
            yield return "Duration = " + tDuration;

            // If all three peaks are exactly zero, the whole peak line is omitted.
            var tempPeak = new[] { V1Peak, V2Peak, V3Peak };
            if (tempPeak.Any(f => f != 0))
            {
                var v1 = StuffEventEx.GetStdPrefixString(V1Peak, 0);
                var v2 = StuffEventEx.GetStdPrefixString(V2Peak, 0);
                var v3 = StuffEventEx.GetStdPrefixString(V3Peak, 0);
                // Wiring decides how many peaks print. 3P4W and 3P3W show all three (labelled VLN
                // and VLL), 1P2W shows only V1, and 1P3W shows V1 and V3, skipping V2. Any other
                // wiring value yields no line even when the peaks are non-zero.
                switch (WiringMode)
                {
                    case EventWiring.Wiring3P4W: yield return vPeakHeader + " VLN [V] = " + v1 + " | " + v2 + " | " + v3; break;
                    case EventWiring.Wiring3P3W: yield return vPeakHeader + " VLL [V] = " + v1 + " | " + v2 + " | " + v3; break;
                    case EventWiring.Wiring1P2W: yield return vPeakHeader + " VLN [V] = " + v1; break;
                    case EventWiring.Wiring1P3W: yield return vPeakHeader + " VLN [V] = " + v1 + " | " + v3; break;
                }
            }
            // End voltages follow the same rule: an all-zero triple skips the line, and wiring
            // selects which values print.
            var tempEnd = new[] { V1End, V2End, V3End };
            if (tempEnd.Any(f => f != 0))
            {
                var v1 = StuffEventEx.GetStdPrefixString(V1End, 0);
                var v2 = StuffEventEx.GetStdPrefixString(V2End, 0);
                var v3 = StuffEventEx.GetStdPrefixString(V3End, 0);
                switch (WiringMode)
                {
                    case EventWiring.Wiring3P4W: yield return "End VLN [V] = " + v1 + " | " + v2 + " | " + v3; break;
                    case EventWiring.Wiring3P3W: yield return "End VLL [V] = " + v1 + " | " + v2 + " | " + v3; break;
                    case EventWiring.Wiring1P2W: yield return "End VLN [V] = " + v1; break;
                    case EventWiring.Wiring1P3W: yield return "End VLN [V] = " + v1 + " | " + v3; break;
                }
            }
        }

        public override IEnumerable<string> GetSupple(VoltageType type)
        {
            // For a zero VoltageType with LL reference mode, the reference is divided by √3 before
            // display, so 400 V shows as about 230.9 V. In every other case it prints unchanged.
            var vTemp = (type == 0 && VoltageReferenceMode == EventRefVoltageMode.LL) ? VoltageReference / (float)Math.Sqrt(3) : VoltageReference;
            var vReference = StuffEventEx.GetStdPrefixString(vTemp, 0);

            yield return "Wiring = " + WiringMode.ToDisplayString(type);
            yield return "Reference Voltage = " + vReference + " [V]";
            yield return string.Format("Threshold = {0:F1} [%]", Threshold);
            yield return string.Format("Hysteresis = {0:F1} [%]", Hysteresis);
            yield return string.Format("Depth = {0}", Depth);
        }
    }

    /// <summary>
    /// Start record: decodes the start voltage, wiring, reference settings and three captured
    /// per-phase voltages. It has no duration, depth, residual or end values.
    /// </summary>
    public sealed class StuffEventPQCurveStart : StuffEventPQCurve
    {
        // 2~3
        public float VoltageStart { get; set; }
        // 10
        public EventWiring WiringMode { get; set; }
        // 11
        public EventRefVoltageMode VoltageReferenceMode { get; set; }
        // 12~13
        public float VoltageReference { get; set; }
        // 14~15
        public float Threshold { get; set; }
        // 16~17
        public float Hysteresis { get; set; }

        // 20~21
        public float V1Captured { get; set; }
        // 22~23
        public float V2Captured { get; set; }
        // 24~25
        public float V3Captured { get; set; }

        /// <summary>
        /// The highest word read is 25, inside the 60-word guard.
        /// </summary>
        public override void SetContents(ushort[] contents)
        {
            if (contents == null || contents.Length < 60) return;
            // 0
            Phase = (EventPhase)contents[0];
            // 2~3
            VoltageStart = contents.ToFloat(2);
            // 10
            WiringMode = (EventWiring)contents[10];
            // 11
            VoltageReferenceMode = (EventRefVoltageMode)contents[11];
            // 12~13
            VoltageReference = contents.ToFloat(12);
            // 14~15
            Threshold = contents.ToFloat(14);
            // 16~17
            Hysteresis = contents.ToFloat(16);

            V1Captured = contents.ToFloat(20);
            V2Captured = contents.ToFloat(22);
            V3Captured = contents.ToFloat(24);
        }

        public override IEnumerable<string> GetDetails(VoltageType type)
        {
            var phaseHeader = type == 0 ? "Phase" : "Line";

            yield return string.Format("{0} = {1}", phaseHeader, Phase.ToDisplayString(type));
            yield return string.Format("Start Voltage [V] = {0}", StuffEventEx.GetStdPrefixString(VoltageStart, 0));
            yield return string.Format("Wiring = {0}", WiringMode.ToDisplayString(type));
            // Same rule as the end record: the mode line appears only for a zero type and non-3P3W
            // wiring.
            if (type == 0 && WiringMode != EventWiring.Wiring3P3W)
                yield return string.Format("Reference Voltage Mode = {0}", VoltageReferenceMode);
            yield return string.Format("Reference Voltage [V] = {0}", StuffEventEx.GetStdPrefixString(VoltageReference, 0));
            yield return string.Format("Threshold [%] = {0}", Threshold);
            yield return string.Format("Hysteresis [%] = {0}", Hysteresis);
        }

        public override IEnumerable<string> GetDesc(VoltageType type)
        {
            var phaseHeader = type == 0 ? "Phase" : "Line";

            var vStart = StuffEventEx.GetStdPrefixString(VoltageStart, 0);
            yield return phaseHeader + " = " + Phase.ToDisplayString(type);
            yield return "Start Voltage = " + vStart + " [V]";

            // Captured voltages follow the end record's peak rule: an all-zero triple omits the
            // line, and wiring decides which of V1, V2 and V3 print.
            var temp = new[] { V1Captured, V2Captured, V3Captured };
            if (temp.Any(f => f != 0))
            {
                var v1 = StuffEventEx.GetStdPrefixString(V1Captured, 0);
                var v2 = StuffEventEx.GetStdPrefixString(V2Captured, 0);
                var v3 = StuffEventEx.GetStdPrefixString(V3Captured, 0);
                switch (WiringMode)
                {
                    case EventWiring.Wiring3P4W: yield return "VLN [V] = " + v1 + " | " + v2 + " | " + v3; break;
                    case EventWiring.Wiring3P3W: yield return "VLL [V] = " + v1 + " | " + v2 + " | " + v3; break;
                    case EventWiring.Wiring1P2W: yield return "VLN [V] = " + v1; break;
                    case EventWiring.Wiring1P3W: yield return "VLN [V] = " + v1 + " | " + v3; break;
                }
            }
        }

        public override IEnumerable<string> GetSupple(VoltageType type)
        {
            // Applies the same √3 division as the end record when the reference is LL under a zero
            // type.
            var vTemp = (type == 0 && VoltageReferenceMode == EventRefVoltageMode.LL) ? VoltageReference / (float)Math.Sqrt(3) : VoltageReference;
            var vReference = StuffEventEx.GetStdPrefixString(vTemp, 0);

            yield return "Wiring = " + WiringMode.ToDisplayString(type);
            yield return "Reference Voltage = " + vReference + " [V]";
            yield return string.Format("Threshold = {0:F1} [%]", Threshold);
            yield return string.Format("Hysteresis = {0:F1} [%]", Hysteresis);
        }
    }
}
