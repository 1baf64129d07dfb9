/*
 * Configuration of one digital input channel: polarity, minimum pulse width, event trigger and
 * hold time, each labelled for display through DisplayName.
 */
using System.ComponentModel;

namespace LanvoNix.Modbus.A3700N.Module {
    public class StuffChannelDI {
        [DisplayName("DI Channel")]
        public int ChannelID { get; set; }

        [DisplayName("Polarity")]
        public Polarity Polarity { get; set; }

        [DisplayName("Min. Pulse Width")]
        public ushort MinPulseWidth { get; set; }

        [DisplayName("Event Trigger")]
        public EventTriggerDI EventTrigger { get; set; }

        [DisplayName("Hold Time")]
        public ushort HoldTime { get; set; }
    }
}
