/*
 * Holds the setup of one digital output channel: polarity, output mode, interrupt enable, output
 * parameter, pulse timing, countable pulse settings and a timed latch timeout in minutes. Every
 * property is written as an XML attribute and has a DisplayName label.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public class ChannelDO : IChannelName
    {
        [XmlAttribute]
        [DisplayName("DO Channel")]
        public UInt16 ChannelID { get; set; }
        [XmlAttribute]
        [DisplayName("Polarity")]
        public Polarity OutputPolarity { get; set; }
        [XmlAttribute]
        [DisplayName("Output Mode")]
        public DigitalOutputMode DigitalOutputMode { get; set; }
        [XmlAttribute]
        [DisplayName("Interrupt Enable")]
        public EnableState DigitalOutputInterruptState { get; set; }
        [XmlAttribute]
        [DisplayName("Output Param")]
        public DigitalOutputParam DigitalOutputParam { get; set; }
        /// <summary>
        /// Period and OnTime are UInt16 milliseconds, so each one tops out at 65535 ms, about 65.5
        /// seconds.
        /// </summary>
        [XmlAttribute]
        [DisplayName("Period [msec]")]
        public UInt16 Period { get; set; }
        [XmlAttribute]
        [DisplayName("OnTime [msec]")]
        public UInt16 OnTime { get; set; }
        [XmlAttribute]
        [DisplayName("Countable Pulse Param")]
        public CountablePulseParam CountablePulseParam { get; set; }
        /// <summary>
        /// CountablePulseValue is the only 32-bit count here and reaches 4294967295, while
        /// MaxPulseCommand and CountablePulseLimit stop at 65535.
        /// </summary>
        [XmlAttribute]
        [DisplayName("Countable Pulse Value")]
        public UInt32 CountablePulseValue { get; set; }
        [XmlAttribute]
        [DisplayName("Max Pulse Command")]
        public UInt16 MaxPulseCommand { get; set; }
        [XmlAttribute]
        [DisplayName("Countable Pulse Limit")]
        public UInt16 CountablePulseLimit { get; set; }
        [XmlAttribute]
        [DisplayName("Timed Latch Timeout [min]")]
        public UInt16 TimedLatchTimeout { get; set; }

        /// <summary>
        /// Returns ChannelID boxed as object for IChannelName.
        /// </summary>
        public object GetName() => ChannelID;
    }
}
