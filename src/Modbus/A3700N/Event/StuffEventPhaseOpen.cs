/*
 * Decodes end records for blackout and fuse-fail events and renders them as description lines.
 * Neither record has supplementary lines. The blackout end carries only a duration, while the
 * fuse-fail end adds the phase, the wiring and the voltage and current input states.
 */
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Event {

    public sealed class StuffEventBlackoutEnd : StuffEvent {
        public uint Duration { get; set; }

        public override void SetContents(ushort[] contents) {
            if (contents == null || contents.Length < 60) return;
            // The duration is read from words 0 and 1 and shown through GetDurationString, so 999
            // appears as "999 [msec]".
            this.Duration = contents.ToUInt32(0);
        }

        public override IEnumerable<string> GetDesc() {
            string tDuration = StuffEventEx.GetDurationString(this.Duration);
            yield return "Duration = " + tDuration;
        }

        public override IEnumerable<string> GetSupple() {
            return Enumerable.Empty<string>();
        }
    }

    public sealed class StuffEventFuseFailEnd : StuffEventFuseFail {
        public EventPhaseInputState StateVoltage { get; set; }

        public EventPhaseInputState StateCurrent { get; set; }

        public uint Duration { get; set; }

        public EventWiring WiringMode { get; set; }

        public override void SetContents(ushort[] contents) {
            if (contents == null || contents.Length < 60) return;
            this.Phase = (EventPhase)contents[0];
            // Word 1 packs two byte-sized states: the high byte holds the voltage state and the
            // low byte the current state. For example, 0x0102 gives voltage 0x01 and current 0x02.
            this.StateVoltage = (EventPhaseInputState)(byte)((contents[1] >> 0x08) & 0x00FF);
            this.StateCurrent = (EventPhaseInputState)(byte)((contents[1] >> 0x00) & 0x00FF);
            // The duration fills words 2 and 3, so the wiring follows at word 4.
            this.Duration = contents.ToUInt32(2);
            this.WiringMode = (EventWiring)contents[4];
        }

        public override IEnumerable<string> GetDesc() {
            yield return "Phase = " + this.Phase.ToDisplayString();
            yield return "Wiring = " + this.WiringMode.ToDisplayString();
            yield return "Voltage State = " + this.StateVoltage.ToDisplayString("Ｖ", "Ｘ", "－");
            yield return "Current State = " + this.StateCurrent.ToDisplayString("Ｉ", "Ｘ", "－");
            yield return "Duration = " + StuffEventEx.GetDurationString(this.Duration);
        }

        public override IEnumerable<string> GetSupple() {
            return Enumerable.Empty<string>();
        }
    }
}
