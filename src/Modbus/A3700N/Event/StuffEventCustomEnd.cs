/*
 * Decodes the end record of a custom event from a block of 16-bit registers into an end value, a
 * peak value and a duration, then renders them as labelled text lines. SetContents has to run
 * first, because GetDesc only formats the stored properties. EventSource, DataType and DataOffset
 * choose the labels, the units and the number format. GetSupple passes through the lines built by
 * GetDetailsPartial.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Event {

    public sealed class StuffEventCustomEnd : StuffEventCustom {
        public float ValueEnd { get; set; }

        public float ValuePeak { get; set; }

        public uint Duration { get; set; }

        public override void SetContents(ushort[] contents) {
            // A null block or one under 60 words leaves every property as it was. Offsets step by
            // two because each float and each uint spans two registers.
            if (contents == null || contents.Length < 60) return;
            this.ValueEnd = contents.ToFloat(0);
            this.ValuePeak = contents.ToFloat(2);
            this.Duration = contents.ToUInt32(4);
            this.SetContentsPartial(contents);
        }

        public override IEnumerable<string> GetDesc() {
            // generate value header
            string valueHeader = StuffEventEx.GetValueHeader(this.EventSource, this.EventType);

            // extract phase code
            var phase = (CustomEventPhaseType)this.DataOffset;

            // extract and prepare the values
            string vEnd = (this.DataType == EventDataType.FLOAT32 ? StuffEventEx.GetStdPrefixString(this.ValueEnd, 0) : this.ValueEnd.ToString());
            // Only FLOAT32 data goes through the standard-prefix formatter. Other types fall back
            // to float.ToString, so 12.6 prints as "12.6", unlike the F0 rounding in the start and
            // pickup records.
            string vPeak = (this.DataType == EventDataType.FLOAT32 ? StuffEventEx.GetStdPrefixString(this.ValuePeak, 0) : this.ValuePeak.ToString());

            // generate event source description
            switch (this.EventSource) {
                case EventSource.Voltage:
                    // DataOffset is reused as the phase code. Voltage and current pass true to
                    // ToDisplayString, while power passes false.
                    yield return "Phase = " + phase.ToDisplayString(true);
                    yield return "End Voltage = " + vEnd + " [V]";
                    yield return valueHeader + " Voltage = " + vPeak + " [V]";
                    break;
                case EventSource.Current:
                    yield return "Phase = " + phase.ToDisplayString(true);
                    yield return "End Current = " + vEnd + " [A]";
                    yield return valueHeader + " Current = " + vPeak + " [A]";
                    break;
                case EventSource.Power:
                    yield return "Phase = " + phase.ToDisplayString(false);
                    yield return "End Power = " + vEnd + " [kW]";
                    yield return valueHeader + " Power = " + vPeak + " [kW]";
                    break;
                default:
                    // Sources other than voltage, current and power get no phase line and no unit.
                    yield return "End Value = " + vEnd;
                    yield return valueHeader + " Value = " + vPeak;
                    break;
            }

            // generate the duration
            string tDuration = StuffEventEx.GetDurationString(this.Duration);
            // The duration line is yielded after every branch, including the default one.
            yield return "Duration = " + tDuration;
        }

        public override IEnumerable<string> GetSupple() {
            foreach (string line in this.GetDetailsPartial()) {
                yield return line;
            }
        }
    }
}
