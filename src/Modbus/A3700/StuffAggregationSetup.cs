/*
 * Supplies display labels for AggregationSource values and a plain holder for aggregation
 * settings. Aggregation0 through Aggregation6 map to "Aggregation N", and any other value falls
 * back to its name or number in single quotes. StuffAggregationSetup has no logic of its own. It
 * holds a default source plus, for slots 11 through 15, a source, a uint period and a ushort shift
 * offset.
 */
namespace LanvoNix.Modbus.A3700
{
    public static class StuffAggregationSetupEx
    {
        public static string ToDisplayString(this AggregationSource it)
        {
            switch (it)
            {
                case AggregationSource.Aggregation0:
                    return "Aggregation 0";
                case AggregationSource.Aggregation1:
                    return "Aggregation 1";
                case AggregationSource.Aggregation2:
                    return "Aggregation 2";
                case AggregationSource.Aggregation3:
                    return "Aggregation 3";
                case AggregationSource.Aggregation4:
                    return "Aggregation 4";
                case AggregationSource.Aggregation5:
                    return "Aggregation 5";
                case AggregationSource.Aggregation6:
                    return "Aggregation 6";
                default:
                    return string.Format("'{0}'", it);
            }
        }
    }

    /// <summary>
    /// I'm Stuff
    /// </summary>
    public class StuffAggregationSetup
    {
        /// <summary>
        /// These are plain auto-properties with no range checks, so any AggregationSource can be
        /// stored, including one that ToDisplayString only shows in quotes.
        /// </summary>
        public AggregationSource DefaultAggregation { get; set; }
        public AggregationSource Aggregation11Source { get; set; }
        public AggregationSource Aggregation12Source { get; set; }
        public AggregationSource Aggregation13Source { get; set; }
        public AggregationSource Aggregation14Source { get; set; }
        public AggregationSource Aggregation15Source { get; set; }
        public uint Aggregation11Period { get; set; }
        public uint Aggregation12Period { get; set; }
        public uint Aggregation13Period { get; set; }
        public uint Aggregation14Period { get; set; }
        public uint Aggregation15Period { get; set; }
        /// <summary>
        /// Shift offsets are ushort while periods are uint, so an offset is limited to 0–65535 even
        /// when its period is larger.
        /// </summary>
        public ushort Aggregation11ShiftOffset { get; set; }
        public ushort Aggregation12ShiftOffset { get; set; }
        public ushort Aggregation13ShiftOffset { get; set; }
        public ushort Aggregation14ShiftOffset { get; set; }
        public ushort Aggregation15ShiftOffset { get; set; }
    }
}
