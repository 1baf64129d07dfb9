/*
 * Decodes the pickup record of a custom event. It reads the pickup value as a float from registers
 * 0 and 1, then hands the block to SetContentsPartial.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Event {

    public sealed class StuffEventCustomPickup : StuffEventCustom {
        public float ValuePickup { get; set; }

        public override void SetContents(ushort[] contents) {
            if (contents == null || contents.Length < 60) return;
            this.ValuePickup = contents.ToFloat(0);
            this.SetContentsPartial(contents);
        }

        public override IEnumerable<string> GetDesc() {
            // Non-FLOAT32 values print with F0, so 12.6 shows as "13". No unit or phase line is
            // added here.
            string vPeak = (this.DataType == EventDataType.FLOAT32 ? StuffEventEx.GetStdPrefixString(this.ValuePickup, 0) : string.Format("{0:F0}", this.ValuePickup));
            yield return "Pickup Value = " + vPeak;
        }

        public override IEnumerable<string> GetSupple() {
            foreach (string line in this.GetDetailsPartial()) {
                yield return line;
            }
        }
    }
}
