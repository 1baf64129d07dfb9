/*
 * Configuration of one ELD channel: its RMS type, the burden and internal resistance of its ZCT,
 * and two independent event triggers, all labelled for display through DisplayName.
 */
using System.ComponentModel;

namespace LanvoNix.Modbus.A3700N.Module {
    public class StuffChannelELD {
        [DisplayName("ELD Channel")]
        public int ChannelID { get; set; }

        [DisplayName("RMS Type")]
        public RmsType Rms { get; set; }

        [DisplayName("ZCT Burden Resistor")]
        public float ZCT_BurdenResistor { get; set; }

        [DisplayName("ZCT Internal Resistor")]
        public float ZCT_InternalResistor { get; set; }

        /// <summary>
        /// Trigger, delay, threshold, hysteresis and low limit form one set. The set ending in 2
        /// mirrors the set ending in 1, and nothing here ties the two sets together.
        /// </summary>
        [DisplayName("Trigger 1")]
        public EventTriggerAI Trigger1 { get; set; }

        [DisplayName("Time Delay 1")]
        public ushort TimeDelay1 { get; set; }

        [DisplayName("Threshold 1")]
        public float Threshold1 { get; set; }

        [DisplayName("Hysteresis 1")]
        public float Hysteresis1 { get; set; }

        [DisplayName("Low Limit 1")]
        public float LowLimit1 { get; set; }

        [DisplayName("Trigger 2")]
        public EventTriggerAI Trigger2 { get; set; }

        [DisplayName("Time Delay 2")]
        public ushort TimeDelay2 { get; set; }

        [DisplayName("Threshold 2")]
        public float Threshold2 { get; set; }

        [DisplayName("Hysteresis 2")]
        public float Hysteresis2 { get; set; }

        [DisplayName("Low Limit 2")]
        public float LowLimit2 { get; set; }
    }
}
