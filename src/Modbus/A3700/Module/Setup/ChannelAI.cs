/*
 * Holds the setup of one analog input channel: its range, low and high values, moving average, and
 * event, threshold and hysteresis settings. Each property carries XmlAttribute, so XmlSerializer
 * writes it as an attribute of the channel element, and each has a DisplayName label for property
 * views.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public class ChannelAI : IChannelName
    {
        [XmlAttribute]
        [DisplayName("AI Channel")]
        public UInt16 ChannelID { get; set; }
        [XmlAttribute]
        [DisplayName("Event Enable")]
        public EventEnableType EventEnableType { get; set; }
        [XmlAttribute]
        [DisplayName("Analog Range")]
        public AnalogRange AnalogRange { get; set; }
        [XmlAttribute]
        [DisplayName("Low Value")]
        public Single LowValue { get; set; }
        [XmlAttribute]
        [DisplayName("High Value")]
        public Single HighValue { get; set; }
        [XmlAttribute]
        [DisplayName("Moving Average")]
        public MovingAverageSize MovingAverageSize { get; set; }
        [XmlAttribute]
        [DisplayName("Absolute Enable")]
        public EnableState AbsoluteEnable { get; set; }
        [XmlAttribute]
        [DisplayName("Threshold")]
        public Single Threshold { get; set; }
        [XmlAttribute]
        [DisplayName("Hysteresis")]
        public Single Hysteresis { get; set; }

        /// <summary>
        /// GetName returns ChannelID boxed as object, so the channel number is what identifies this
        /// channel through IChannelName.
        /// </summary>
        public object GetName() => ChannelID;
    }
}
