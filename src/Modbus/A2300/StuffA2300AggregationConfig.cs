/*
 * Holds the aggregation setup that BizA2300AggregationConfig reads from and writes to 21
 * registers: five numbered source, period and shift-offset groups plus one default source.
 */
namespace LanvoNix.Modbus.A2300
{
    public class StuffA2300AggregationConfig
    {
        public AggregationSource DefaultAggregation { get; set; }
        public AggregationSource Aggregation11Source { get; set; }
        public AggregationSource Aggregation12Source { get; set; }
        public AggregationSource Aggregation13Source { get; set; }
        public AggregationSource Aggregation14Source { get; set; }
        public AggregationSource Aggregation15Source { get; set; }
        /// <summary>
        /// Each period is 32-bit and spans two registers, high word first when written. Sources and
        /// shift offsets take one register each.
        /// </summary>
        public uint Aggregation11Period { get; set; }
        public uint Aggregation12Period { get; set; }
        public uint Aggregation13Period { get; set; }
        public uint Aggregation14Period { get; set; }
        public uint Aggregation15Period { get; set; }
        public ushort Aggregation11ShiftOffset { get; set; }
        public ushort Aggregation12ShiftOffset { get; set; }
        public ushort Aggregation13ShiftOffset { get; set; }
        public ushort Aggregation14ShiftOffset { get; set; }
        public ushort Aggregation15ShiftOffset { get; set; }
    }
}
