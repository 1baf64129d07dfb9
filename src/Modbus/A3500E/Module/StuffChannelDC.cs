/*
 * Holds the settings of one DC channel of an A3500E module as plain properties with no logic:
 * channel type, sign, the shunt resistor's rated current and output voltage, a minimum measured
 * value, and two event setups. DisplayName gives each property the label shown to the user.
 */
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.Common;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A3500E.Module
{
    public class StuffChannelDC
    {
        [DisplayName("DC Channel")]
        public DCType ChannelType { get; set; }

        [DisplayName("Sign")]
        public SignType2 Sign { get; set; }

        [DisplayName("Shunt R: Rated Current")]
        public float ShuntRatedCurrent { get; set; }

        [DisplayName("Shunt R: Output Voltage")]
        public float ShuntOutputVoltage { get; set; }

        [DisplayName("Min. Measured Value")]
        public float MinMeasuredValue { get; set; }

        /// <summary>
        /// The five properties ending in 1 (trigger, time delay, threshold, hysteresis, low limit)
        /// form one event setup. Those ending in 2 repeat it as a second, independent setup.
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
