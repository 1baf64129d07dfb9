/*
 * A placeholder event that ignores its buffer and yields no description or supplementary lines, so
 * any block decodes without error.
 */
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Event {

    public class StuffEventInvalid : StuffEvent {
        public override void SetContents(ushort[] buffer) {
        }

        public override IEnumerable<string> GetDesc() {
            return Enumerable.Empty<string>();
        }

        public override IEnumerable<string> GetSupple() {
            return Enumerable.Empty<string>();
        }
    }
}
