/*
 * Holds the settings of one RTD temperature channel: wire-open event enable, wiring type, and two
 * independent event settings. Each event setting has a trigger, delay, threshold, hysteresis and
 * low limit, laid out the same way as in the AI and DC channel classes.
 */
using LanvoNix.Modbus.Common;
using System;
using System.ComponentModel;

namespace LanvoNix.Modbus.A3700N.Module
{
    public class StuffChannelRTD
    {
        [DisplayName("RTD Channel")]
        public int ChannelID { get; set; }

        [DisplayName("Wire Open Event")]
        public EnableState WireOpenEvent { get; set; }

        [DisplayName("Wire Type")]
        public WiringRTD WireType { get; set; }

        /// <summary>
        /// Trigger1 through LowLimit1 are the first event; the group starting at Trigger2 is a
        /// separate second one.
        /// </summary>
        [DisplayName("Trigger 1")]
        public EventTriggerAI Trigger1 { get; set; }

        /// <summary>
        /// A ushort, so the delay ranges from 0 to 65535.
        /// </summary>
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
