/*
 * Holds the setup of one RTD channel: wiring mode, open event, event enable, and a threshold and
 * hysteresis in degrees Celsius. It also adds display labels for the wiring modes. Every property
 * is written as an XML attribute and has a DisplayName label.
 */
using System;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public class ChannelRTD : IChannelName
    {
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("RTD Channel")]
        public UInt16 ChannelID { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Wiring Mode")]
        public RtdWiringMode Wiring { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Open Event")]
        public OnOffType OpenEvent { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Event Enable")]
        public EventEnableType EventEnableType { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Threshold [℃]")]
        public Single Threshold { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Hysteresis [℃]")]
        public Single Hysteresis { get; set; }

        /// <summary>
        /// Returns ChannelID boxed as object for IChannelName.
        /// </summary>
        public object GetName() => ChannelID;
    }

    public static class SetupRTDEx
    {
        /// <summary>
        /// Maps Wiring4, Wiring3 and Wiring2 to spaced labels such as "Wiring 3". Any other value,
        /// including one cast from an unnamed number, shows quoted.
        /// </summary>
        public static string ToDisplayString(this RtdWiringMode it)
        {
            if (it == RtdWiringMode.Wiring4)
                return "Wiring 4";
            if (it == RtdWiringMode.Wiring3)
                return "Wiring 3";
            if (it == RtdWiringMode.Wiring2)
                return "Wiring 2";
            return $"'{it}'";
        }
    }
}
