/*
 * Holds the settings of one ELD channel of an A3500E module: channel number, RMS type, and the
 * burden and internal resistances of its ZCT, each labelled by DisplayName.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3500E.Module
{
    public class StuffChannelELD
    {
        [DisplayName("ELD Channel")]
        public int ChannelID { get; set; }

        [DisplayName("RMS Type")]
        public RmsType Rms { get; set; }

        [DisplayName("ZCT Burden Resistor")]
        public float ZCT_BurdenResistor { get; set; }

        [DisplayName("ZCT Internal Resistor")]
        public float ZCT_InternalResistor { get; set; }
    }
}
