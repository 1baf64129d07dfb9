/*
 * Decodes off records for blackout and fuse-fail events into their off cause, plus the phase for
 * fuse-fail. It renders them as description lines with no supplementary lines. Blocks that are
 * null or shorter than 60 words are ignored.
 */
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Event {

    public sealed class StuffEventBlackoutOff : StuffEvent {
        public EventStateOffCause OffCause { get; set; }

        public override void SetContents(ushort[] contents) {
            if (contents == null || contents.Length < 60) return;
            // Blackout off keeps its cause in word 0, whereas fuse-fail off uses word 0 for the
            // phase and word 1 for the cause.
            this.OffCause = (EventStateOffCause)contents[0];
        }

        public override IEnumerable<string> GetDesc() {
            yield return "Cause = " + this.OffCause.ToDisplayString();
        }

        public override IEnumerable<string> GetSupple() {
            return Enumerable.Empty<string>();
        }
    }

    public sealed class StuffEventFuseFailOff : StuffEventFuseFail {
        public EventStateOffCause OffCause { get; set; }

        public override void SetContents(ushort[] contents) {
            if (contents == null || contents.Length < 60) return;
            this.Phase = (EventPhase)contents[0];
            this.OffCause = (EventStateOffCause)contents[1];
        }

        public override IEnumerable<string> GetDesc() {
            // string.Format here gives the same text as the concatenation used by the other
            // records.
            yield return string.Format("Phase = {0}", this.Phase.ToDisplayString());
            yield return string.Format("Cause = {0}", this.OffCause.ToDisplayString());
        }

        public override IEnumerable<string> GetSupple() {
            return Enumerable.Empty<string>();
        }
    }
}
