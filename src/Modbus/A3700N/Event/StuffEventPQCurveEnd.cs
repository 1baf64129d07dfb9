/*
 * Decodes the end record of a power-quality curve event from a fixed register map and renders it
 * as description and supplementary text. SetContents fills every property in one pass. GetDesc
 * gives the phase, the residual voltage in volts and percent, the duration, the end voltage, and
 * optional per-phase peak and end lines. GetSupple lists the detection settings and the sliding
 * reference voltages. The labels come from StuffEventEx.GetValueHeader and GetValueHeaderPeak, and
 * WiringMode shapes the per-phase lines.
 */
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Event {

    public sealed class StuffEventPQCurveEnd : StuffEventPQCurve {
        public float VoltageResidual { get; set; }

        public uint Duration { get; set; }

        public float VoltageResidualPercent { get; set; }

        public float VoltageEnd { get; set; }

        public EventWiring WiringMode { get; set; }

        public EventRefVoltageMode VoltageReferenceMode { get; set; }

        public float VoltageReference { get; set; }

        public float Threshold { get; set; }

        public float Hysteresis { get; set; }

        public ushort CycleIndex { get; set; }

        public float V1Peak { get; set; }

        public float V2Peak { get; set; }

        public float V3Peak { get; set; }

        public float V1End { get; set; }

        public float V2End { get; set; }

        public float V3End { get; set; }

        public EnableState SlidingRefVoltageEnable { get; set; }

        public float V1SlidingRef { get; set; }

        public float V2SlidingRef { get; set; }

        public float V3SlidingRef { get; set; }

        public override void SetContents(ushort[] contents) {
            // A null block or one under 60 words leaves all properties unchanged. The map below
            // reads up to word 45.
            if (contents == null || contents.Length < 60) return;
            this.Phase = (EventPhase)contents[0];
            // Word 1 isn't read. Each float or uint takes two registers, so the next field starts
            // two words later.
            this.VoltageResidual = contents.ToFloat(2);
            this.Duration = contents.ToUInt32(4);
            this.VoltageResidualPercent = contents.ToFloat(6);
            this.VoltageEnd = contents.ToFloat(8);
            this.WiringMode = (EventWiring)contents[10];
            this.VoltageReferenceMode = (EventRefVoltageMode)contents[11];
            this.VoltageReference = contents.ToFloat(12);
            this.Threshold = contents.ToFloat(14);
            this.Hysteresis = contents.ToFloat(16);
            // CycleIndex is a single register. Words 19 to 26 aren't read, and the per-phase
            // values start at word 27.
            this.CycleIndex = contents[18];
            this.V1Peak = contents.ToFloat(27);
            this.V2Peak = contents.ToFloat(29);
            this.V3Peak = contents.ToFloat(31);
            this.V1End = contents.ToFloat(33);
            this.V2End = contents.ToFloat(35);
            this.V3End = contents.ToFloat(37);
            // The enable flag takes one word, so the sliding references begin at word 40.
            this.SlidingRefVoltageEnable = (EnableState)contents[39];
            this.V1SlidingRef = contents.ToFloat(40);
            this.V2SlidingRef = contents.ToFloat(42);
            this.V3SlidingRef = contents.ToFloat(44);
        }

        public override IEnumerable<string> GetDesc() {
            string voltageHeader = StuffEventEx.GetValueHeader(this.EventSource, this.EventType);
            // For a Dip with type Under these give "Residual" and "Min". Under 3P4W wiring the
            // lines then read "Residual Voltage = ..." and "Min VLN [V] = ...".
            string vPeakHeader = StuffEventEx.GetValueHeaderPeak(this.EventSource, this.EventType);

            yield return "Phase = " + this.Phase.ToDisplayString();
            yield return voltageHeader + " Voltage = " + StuffEventEx.GetStdPrefixString(this.VoltageResidual, 0) + " [V]";
            // The percent is shown with one decimal, so 91.44 becomes "91.4 [%]".
            yield return string.Format("{0} Voltage = {1:F1} [%]", voltageHeader, this.VoltageResidualPercent);
            yield return "Duration = " + StuffEventEx.GetDurationString(this.Duration);
            yield return "End Voltage = " + StuffEventEx.GetStdPrefixString(this.VoltageEnd, 0) + " [V]";

            float[] tempPeak = { this.V1Peak, this.V2Peak, this.V3Peak };
            // The peak line is left out when all three peaks are exactly zero. If any one is
            // nonzero, the line for the wiring is shown.
            if (tempPeak.Any(f => f != 0.0f)) {
                string v1 = StuffEventEx.GetStdPrefixString(this.V1Peak, 0);
                string v2 = StuffEventEx.GetStdPrefixString(this.V2Peak, 0);
                string v3 = StuffEventEx.GetStdPrefixString(this.V3Peak, 0);
                switch (this.WiringMode) {
                    // 3P3W labels the values as line-to-line. 1P2W shows only V1, and 1P3W shows
                    // V1 and V3, skipping V2. Wiring values not listed produce no line.
                    case EventWiring.Wiring3P4W: yield return vPeakHeader + " VLN [V] = " + v1 + " | " + v2 + " | " + v3; break;
                    case EventWiring.Wiring3P3W: yield return vPeakHeader + " VLL [V] = " + v1 + " | " + v2 + " | " + v3; break;
                    case EventWiring.Wiring1P2W: yield return vPeakHeader + " VLN [V] = " + v1; break;
                    case EventWiring.Wiring1P3W: yield return vPeakHeader + " VLN [V] = " + v1 + " | " + v3; break;
                }
            }

            float[] tempEnd = { this.V1End, this.V2End, this.V3End };
            // The same rule applies as for the peaks: the end line appears only if some phase end
            // voltage is nonzero.
            if (tempEnd.Any(f => f != 0.0f)) {
                string v1 = StuffEventEx.GetStdPrefixString(this.V1End, 0);
                string v2 = StuffEventEx.GetStdPrefixString(this.V2End, 0);
                string v3 = StuffEventEx.GetStdPrefixString(this.V3End, 0);
                switch (this.WiringMode) {
                    case EventWiring.Wiring3P4W: yield return "End VLN [V] = " + v1 + " | " + v2 + " | " + v3; break;
                    case EventWiring.Wiring3P3W: yield return "End VLL [V] = " + v1 + " | " + v2 + " | " + v3; break;
                    case EventWiring.Wiring1P2W: yield return "End VLN [V] = " + v1; break;
                    case EventWiring.Wiring1P3W: yield return "End VLN [V] = " + v1 + " | " + v3; break;
                }
            }
        }

        public override IEnumerable<string> GetSupple() {
            yield return "Wiring = " + this.WiringMode.ToDisplayString();
            // The reference mode and the sliding flag go through string.Format, so they print as
            // enum names rather than through ToDisplayString.
            yield return string.Format("Ref. Voltage Mode = {0}", this.VoltageReferenceMode);
            yield return "Ref. Voltage = " + StuffEventEx.GetStdPrefixString(this.VoltageReference, 0) + " [V]";
            yield return string.Format("Threshold = {0:F1} [%]", this.Threshold);
            yield return string.Format("Hysteresis = {0:F1} [%]", this.Hysteresis);
            yield return string.Format("Cycle Index = {0}", this.CycleIndex);
            yield return string.Format("Sliding Ref. Voltage = {0}", this.SlidingRefVoltageEnable);

            // Unlike the peak and end lines, the sliding references are printed for the wiring
            // even when all three are zero.
            string v1 = StuffEventEx.GetStdPrefixString(this.V1SlidingRef, 0);
            string v2 = StuffEventEx.GetStdPrefixString(this.V2SlidingRef, 0);
            string v3 = StuffEventEx.GetStdPrefixString(this.V3SlidingRef, 0);
            switch (this.WiringMode) {
                case EventWiring.Wiring3P4W: yield return "Sliding Ref. VLN [V] = " + v1 + " | " + v2 + " | " + v3; break;
                case EventWiring.Wiring3P3W: yield return "Sliding Ref. VLL [V] = " + v1 + " | " + v2 + " | " + v3; break;
                case EventWiring.Wiring1P2W: yield return "Sliding Ref. VLN [V] = " + v1; break;
                case EventWiring.Wiring1P3W: yield return "Sliding Ref. VLN [V] = " + v1 + " | " + v3; break;
            }
        }
    }
}
