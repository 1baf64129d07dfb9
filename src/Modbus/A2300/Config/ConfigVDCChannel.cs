/*
 * Holds one voltage-input channel's settings as XML attributes: sign handling, averaging time,
 * threshold and hysteresis in volts, the minimum measured ratio of full scale, and the event edge.
 * Unlike the current-input channel, it has no range type or conversion points.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
    public class ConfigVDCChannel
    {
        /// <summary>
        /// As an XmlIgnore property, the address is left out of saved XML and has to be set in
        /// memory after loading.
        /// </summary>
        [XmlIgnore]
        [View.Handler.WatchableNoWrite]
        public string IPAddress { get; set; }

        [XmlAttribute, DisplayName("ID"), View.Handler.WatchableNoWrite]
        public ushort SubunitID { get; set; }

        [XmlAttribute, DisplayName("Chnl"), View.Handler.WatchableNoWrite]
        public ushort ChannelID { get; set; }

        [XmlAttribute, DisplayName("Sign-off")]
        public AbsoluteValueType UseAbsoluteValue { get; set; }

        [XmlAttribute, DisplayName("Averaging Time [msec]")]
        public ushort EvaluationInterval { get; set; }

        [XmlAttribute, DisplayName("Threshold [V]")]
        public float Threshold { get; set; }

        [XmlAttribute, DisplayName("Hysteresis [V]")]
        public float Hysteresis { get; set; }

        [XmlAttribute, DisplayName("Minimum Measurement Ratio [% FS]")]
        public float MinMeasuredRatio { get; set; }

        [XmlAttribute, DisplayName("Event Type")]
        public EventEdgeType EventEdge { get; set; }
    }
}
