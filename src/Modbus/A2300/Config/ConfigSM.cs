/*
 * Holds a smoke-sensor subunit's smoke-density threshold and five analog-input thresholds, each an
 * unsigned XML attribute, with the IP address kept out of the XML.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
    public class ConfigSM
    {
        [XmlIgnore]
        [View.Handler.WatchableNoWrite]
        public string IPAddress { get; set; }

        [XmlAttribute, DisplayName("ID"), View.Handler.WatchableNoWrite]
        public ushort SubunitID { get; set; }

        [XmlAttribute, DisplayName("Smoke Density Threshold")]
        public ushort SmokeDensityThreshold { get; set; }

        /// <summary>
        /// The five inputs are separate properties rather than an array, so each one serializes as
        /// its own named attribute and gets its own grid label.
        /// </summary>
        [XmlAttribute, DisplayName("Analog Input 1 Threshold")]
        public ushort AnalogInput1Threshold { get; set; }

        [XmlAttribute, DisplayName("Analog Input 2 Threshold")]
        public ushort AnalogInput2Threshold { get; set; }

        [XmlAttribute, DisplayName("Analog Input 3 Threshold")]
        public ushort AnalogInput3Threshold { get; set; }

        [XmlAttribute, DisplayName("Analog Input 4 Threshold")]
        public ushort AnalogInput4Threshold { get; set; }

        [XmlAttribute, DisplayName("Analog Input 5 Threshold")]
        public ushort AnalogInput5Threshold { get; set; }
    }
}
