/*
 * Holds the aggregation settings: a default aggregation type plus five numbered slots. Each slot
 * has an enable flag, a 32-bit interval and a 16-bit offset.
 */
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Main
{
  public class StuffMainAggregationSetup
  {
    public AggregationType DefaultAggr { get; set; }
    public EnableState Aggr11Enable { get; set; }
    public uint Aggr11Interval { get; set; }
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
