/*
 * Decodes the start record of a custom event, reading the start value from the first two
 * registers. It renders the value with a phase line and a unit chosen by EventSource, following
 * the end record but without peak and duration.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Event {

    public sealed class StuffEventCustomStart : StuffEventCustom {
        public float ValueStart { get; set; }

        public override void SetContents(ushort[] contents) {
            // A null block or one under 60 words is skipped, leaving ValueStart and the partial
            // contents untouched.
            if (contents == null || contents.Length < 60) return;
            this.ValueStart = contents.ToFloat(0);
            this.SetContentsPartial(contents);
        }

        public override IEnumerable<string> GetDesc() {
            // extract and prepare the values
            string vStart = (this.DataType == EventDataType.FLOAT32 ? StuffEventEx.GetStdPrefixString(this.ValueStart, 0) : string.Format("{0:F0}", this.ValueStart));

            // extract phase code
            var phase = (CustomEventPhaseType)this.DataOffset;

            // generate event source description
            switch (this.EventSource) {
                // The phase comes from DataOffset, as in the end record. Voltage and current use
                // ToDisplayString(true), and power uses false.
                case EventSource.Voltage:
                    yield return "Phase = " + phase.ToDisplayString(true);
                    yield return "Start Voltage = " + vStart + " [V]";
                    break;
                case EventSource.Current:
                    yield return "Phase = " + phase.ToDisplayString(true);
                    yield return "Start Current = " + vStart + " [A]";
                    break;
                case EventSource.Power:
                    yield return "Phase = " + phase.ToDisplayString(false);
                    yield return "Start Power = " + vStart + " [kW]";
                    break;
                // Any other source yields only the start value, with no phase line and no unit.
                default:
                    yield return "Start Value = " + vStart;
                    break;
            }
        }

        public override IEnumerable<string> GetSupple() {
            foreach (string line in this.GetDetailsPartial()) {
                yield return line;
            }
        }
    }
}
