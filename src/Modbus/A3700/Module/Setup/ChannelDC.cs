/*
 * Holds the setup of one DC channel: event and absolute enables, threshold and hysteresis, a
 * minimum measurement value in %FS, and the shunt current and voltage-drop ratings. Every property
 * is written as an XML attribute and has a DisplayName label.
 */
using System;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public class ChannelDC : IChannelName
    {
        /// <summary>
        /// Unlike the other channel classes, a DC channel is keyed by a DCType value rather than by
        /// a UInt16 number.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("DC Channel")]
        public DCType ChannelType { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Event Enable")]
        public EventEnableType EventEnableType { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Absolute Enable")]
        public EnableState AbsoluteEnable { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Threshold")]
        public Single Threshold { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Hysteresis")]
        public Single Hysteresis { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Min Measurement Value [%FS]")]
        public Single MinMeasurementValue { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Shunt Rating Current [A]")]
        public Single ShuntRatingCurrent { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Shunt Voltage Drop [mV]")]
        public Single ShuntVoltageDrop { get; set; }

        /// <summary>
        /// GetName therefore returns the boxed DCType value, not a number.
        /// </summary>
        public object GetName() => ChannelType;
    }
}
