/*
 * Decodes the off record of a power-quality curve event: the phase comes from register 0 and the
 * off cause from register 1. The block is ignored when it is null or under 60 words. GetDesc shows
 * both values, and GetSupple yields nothing.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Event {

    public sealed class StuffEventPQCurveOff : StuffEventPQCurve {
        public EventStateOffCause OffCause { get; set; }

        public override void SetContents(ushort[] contents) {
            if (contents == null || contents.Length < 60) return;
            this.Phase = (EventPhase)contents[0];
            this.OffCause = (EventStateOffCause)contents[1];
        }

        public override IEnumerable<string> GetDesc() {
            yield return "Phase = " + this.Phase.ToDisplayString();
            yield return "Cause = " + this.OffCause.ToDisplayString();
        }

        public override IEnumerable<string> GetSupple() {
            return System.Linq.Enumerable.Empty<string >();
        }
    }
}
