/*
 * Holds the settings of one RTD channel of an A3500E module: channel number, whether a wire-open
 * event is enabled, and the wiring type.
 */
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.Common;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A3500E.Module
{
    public class StuffChannelRTD
    {
        [DisplayName("RTD Channel")]
        public int ChannelID { get; set; }

        [DisplayName("Wire Open Event")]
        public EnableState WireOpenEvent { get; set; }

        [DisplayName("Wire Type")]
        public WiringRTD WireType { get; set; }
    }
}
