/*
 * Holds the settings of one digital input channel of an A3500E module: channel number, polarity,
 * minimum pulse width and DC string type, each labelled for display by DisplayName.
 */
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.Common;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A3500E.Module
{
    public class StuffChannelDI
    {
        [DisplayName("DI Channel")]
        public int ChannelID { get; set; }

        [DisplayName("Polarity")]
        public Polarity Polarity { get; set; }

        [DisplayName("Min. Pulse Width")]
        public ushort MinPulseWidth { get; set; }

        [DisplayName("DC String")]
        public DCStringType DcString { get; set; }
    }
}
