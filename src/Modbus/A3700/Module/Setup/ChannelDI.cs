/*
 * Holds the setup of one digital input channel: polarity, active width in milliseconds, input
 * event, change hold time in seconds and a DCString choice, each written as an XML attribute.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public class ChannelDI : IChannelName
    {
        [XmlAttribute]
        [DisplayName("DI Channel")]
        public UInt16 ChannelID { get; set; }
        [XmlAttribute]
        [DisplayName("Polarity")]
        public Polarity InputPolarity { get; set; }
        [XmlAttribute]
        [DisplayName("Active Width [msec]")]
        public UInt16 ActiveWidth { get; set; }
        [XmlAttribute]
        [DisplayName("Input Event")]
        public DigitalInputEvent DigitalInputEvent { get; set; }
        [XmlAttribute]
        [DisplayName("Hold Time [sec]")]
        public UInt16 DigitalInputChangeHoldTime { get; set; }
        [XmlAttribute]
        [DisplayName("DC String")]
        public DCString DC_String { get; set; }

        /// <summary>
        /// Returns ChannelID boxed as object for IChannelName.
        /// </summary>
        public object GetName() => ChannelID;
    }
}
