/*
 * Holds the settings of one analog input channel, including range, averaging, sign, and two
 * independent event settings. DisplayName attributes supply the labels that property grids and
 * data binding show.
 */
using LanvoNix.Modbus.Common;
using System;
using System.ComponentModel;

namespace LanvoNix.Modbus.A3700N.Module
{
    public class StuffChannelAI
    {
        [DisplayName("AI Channel")]
        public int ChannelID { get; set; }

        [DisplayName("Type")]
        public AnalogType AnalogType { get; set; }

        [DisplayName("Average Size")]
        public AverageSize AverageSize { get; set; }

        [DisplayName("Sign")]
        public SignType2 Sign { get; set; }

        /// <summary>
        /// HighValue and LowValue are a float pair, separate from the event thresholds below.
        /// </summary>
        [DisplayName("High Value")]
        public float HighValue { get; set; }

        [DisplayName("Low Value")]
        public float LowValue { get; set; }

        /// <summary>
        /// Trigger1 through LowLimit1 form the first event setting. Trigger2 through LowLimit2
        /// repeat the same five fields for a second, independent event.
        /// </summary>
        [DisplayName("Trigger 1")]
        public EventTriggerAI Trigger1 { get; set; }

        /// <summary>
        /// A ushort, so the delay can only be 0 to 65535.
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
