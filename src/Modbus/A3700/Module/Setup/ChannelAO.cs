/*
 * Holds the setup of one analog output channel: the parameter it outputs, its range and its low
 * and high values. It also holds a module ID, module type, register offset and data type. Every
 * property is written as an XML attribute and has a DisplayName label.
 */
using System;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public class ChannelAO : IChannelName
    {
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("AO Channel")]
        public UInt16 ChannelID { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Parameter")]
        public AnalogOutputParam AnalogOutputParam { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Analog Range")]
        public AnalogRange AnalogRange { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Low Value")]
        public Single LowValue { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("High Value")]
        public Single HighValue { get; set; }
        /// <summary>
        /// If left unset, ModuleID and ModuleType both read as their zero member, MCU. DataType
        /// reads as INT16 and AnalogRange reads as _4_20.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Module ID")]
        public AnalogOutputModuleID ModuleID { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Module Type")]
        public AnalogOutputModuleType ModuleType { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Offset")]
        public UInt16 Offset { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DisplayName("Data Type")]
        public AnalogOutputDataType DataType { get; set; }

        /// <summary>
        /// Returns the channel number boxed as object for IChannelName.
        /// </summary>
        public object GetName() => ChannelID;
    }
}
