/*
 * Decodes the off record of a custom event: the off cause sits in register 0, and the block then
 * goes to SetContentsPartial. Blocks under 60 words are ignored. GetDesc prints only the cause,
 * and GetSupple repeats GetDetailsPartial.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Event {

    public sealed class StuffEventCustomOff : StuffEventCustom {
        public EventStateOffCause OffCause { get; set; }

        public override void SetContents(ushort[] contents) {
            if (contents == null || contents.Length < 60) return;
            this.OffCause = (EventStateOffCause)contents[0];
            this.SetContentsPartial(contents);
        }

        public override IEnumerable<string> GetDesc() {
            yield return "Cause = " + this.OffCause.ToDisplayString();
        }

        public override IEnumerable<string> GetSupple() {
            foreach (string line in this.GetDetailsPartial()) {
                yield return line;
            }
        }
    }
}
