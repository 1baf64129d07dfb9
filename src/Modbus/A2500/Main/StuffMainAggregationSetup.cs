/*
 * Holds the aggregation settings: a default type plus five numbered slots. BizMainAggregationSetup
 * packs and unpacks these at fixed positions in its buffers.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    public class StuffMainAggregationSetup
    {
        public AggregationType DefaultAggr { get; set; }

        public EnableState Aggr11Enable { get; set; }
        /// <summary>
        /// This is a uint because it spans two registers, with the high word stored first.
        /// </summary>
        public uint Aggr11Interval { get; set; }
        /// <summary>
        /// The offset fits in a single register.
        /// </summary>
        public ushort Aggr11Offset { get; set; }
        public EnableState Aggr12Enable { get; set; }
        public uint Aggr12Interval { get; set; }
        public ushort Aggr12Offset { get; set; }
        public EnableState Aggr13Enable { get; set; }
        public uint Aggr13Interval { get; set; }
        public ushort Aggr13Offset { get; set; }
        public EnableState Aggr14Enable { get; set; }
        public uint Aggr14Interval { get; set; }
        public ushort Aggr14Offset { get; set; }
        public EnableState Aggr15Enable { get; set; }
        public uint Aggr15Interval { get; set; }
        public ushort Aggr15Offset { get; set; }
    }
}
