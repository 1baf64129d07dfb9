/*
 * Decodes start records for blackout and fuse-fail events. The blackout start carries no fields,
 * so it only checks the block and yields no lines. The fuse-fail start reads the phase, the packed
 * voltage and current states, and the wiring, and describes them in four lines.
 */
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Event {

    public sealed class StuffEventBlackoutStart : StuffEvent {
        public override void SetContents(ushort[] contents) {
            // Nothing is decoded here; the length check is the only step.
            if (contents == null || contents.Length < 60) return;
        }

        public override IEnumerable<string> GetDesc() {
            return Enumerable.Empty<string>();
        }

        public override IEnumerable<string> GetSupple() {
            return Enumerable.Empty<string>();
        }
    }

    public sealed class StuffEventFuseFailStart : StuffEventFuseFail {
        public EventPhaseInputState StateVoltage { get; set; }

        public EventPhaseInputState StateCurrent { get; set; }

        public EventWiring WiringMode { get; set; }

        public override void SetContents(ushort[] contents) {
            if (contents == null || contents.Length < 60) return;
            this.Phase = (EventPhase)contents[0];
            // This uses the same packing as the end record: the high byte is the voltage state and
            // the low byte the current state.
            this.StateVoltage = (EventPhaseInputState)(byte)((contents[1] >> 0x08) & 0x00FF);
            this.StateCurrent = (EventPhaseInputState)(byte)((contents[1] >> 0x00) & 0x00FF);
            // Words 2 and 3 aren't read. The wiring stays at word 4, where the end record places
            // it after its duration.
            this.WiringMode = (EventWiring)contents[4];
        }

        public override IEnumerable<string> GetDesc() {
            yield return "Phase = " + this.Phase.ToDisplayString();
            yield return "Wiring = " + this.WiringMode.ToDisplayString();
            yield return "Voltage State = " + this.StateVoltage.ToDisplayString("Ｖ", "Ｘ", "－");
            yield return "Current State = " + this.StateCurrent.ToDisplayString("Ｉ", "Ｘ", "－");
        }

        public override IEnumerable<string> GetSupple() {
            return Enumerable.Empty<string>();
        }
    }
}
