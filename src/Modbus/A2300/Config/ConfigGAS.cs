/*
 * Holds a gas sensor's event switch and its PPM threshold and hysteresis as XML attributes; the IP
 * address is XmlIgnore, so it is kept only in memory.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
    public class ConfigGAS
    {
        [XmlIgnore]
        [View.Handler.WatchableNoWrite]
        public string IPAddress { get; set; }

        [XmlAttribute, DisplayName("ID"), View.Handler.WatchableNoWrite]
        public ushort SubunitID { get; set; }

        [XmlAttribute, DisplayName("Event Enable")]
        public EnableState EventEnable { get; set; }

        [XmlAttribute, DisplayName("Gas Threshold [PPM]")]
        public ushort GasThreshold { get; set; }

        [XmlAttribute, DisplayName("Gas Hysteresis [PPM]")]
        public ushort Hysteresis { get; set; }
    }
}
