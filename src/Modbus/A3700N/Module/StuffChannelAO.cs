/*
 * Describes how one analog output channel is configured: its range and type, the measured
 * parameter it follows, and the module, data offset and data type it is tied to. DisplayName gives
 * each property the label that property grids show.
 */
using System.ComponentModel;

namespace LanvoNix.Modbus.A3700N.Module {
    public class StuffChannelAO {
        [DisplayName("AO Channel")]
        public int ChannelID { get; set; }

        [DisplayName("Type")]
        public AnalogType Type { get; set; }

        /// <summary>
        /// HighValue and LowValue are stored as given; nothing here checks their order.
        /// </summary>
        [DisplayName("High Value")]
        public float HighValue { get; set; }

        [DisplayName("Low Value")]
        public float LowValue { get; set; }

        [DisplayName("Measured Parameter")]
        public AnalogOutputParam MeasuredParam { get; set; }

        [DisplayName("Module ID")]
        public AnalogOutputModuleID ModuleID { get; set; }

        [DisplayName("Module Type")]
        public AnalogOutputModuleType ModuleType { get; set; }

        [DisplayName("Data Offset")]
        public ushort DataOffset { get; set; }

        [DisplayName("Data Type")]
        public AnalogOutputDataType DataType { get; set; }
    }
}
