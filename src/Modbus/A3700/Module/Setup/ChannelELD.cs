/*
 * Holds the setup of one ELD channel: event enable, ZCT burden and internal resistances in ohms,
 * RMS type, and a threshold and hysteresis in amperes. Every property is written as an XML
 * attribute and has a DisplayName label.
 */
using System;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public class ChannelELD : IChannelName
    {
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("ELD Channel")]
        public UInt16 ChannelID { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Event Enable")]
        public EventEnableType EventEnableType { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("ZCT Burden Resistance [Ω]")]
        public Single ZCT_BurdenResistance { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("ZCT Internal Resistance [Ω]")]
        public Single ZCT_InternalResistance { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("RMS Type")]
        public RmsType Rms { get; set; }
        /// <summary>
        /// Threshold and Hysteresis are stored exactly as given; any relation between the two is up
        /// to the code that reads them.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Threshold [A]")]
        public Single Threshold { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Hysteresis [A]")]
        public Single Hysteresis { get; set; }

        /// <summary>
        /// Returns ChannelID boxed as object for IChannelName.
        /// </summary>
        public object GetName() => ChannelID;
    }
}
