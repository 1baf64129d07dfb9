/*
 * Holds one default entry and five numbered groups, 11 through 15, each with Enable, Interval and
 * Offset properties, as XObject values on a WatchableSmart over StuffMainAggregationSetup.
 */
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Main
{
    public class MainAggregationSetupWatch : WatchableSmart<StuffMainAggregationSetup>
    {
        public XObject DefaultAggr { get; set; }

        /// <summary>
        /// Each numbered group uses the same three-property pattern, so a new group needs all three
        /// with a matching number.
        /// </summary>
        public XObject Aggr11Enable { get; set; }
        public XObject Aggr11Interval { get; set; }
        public XObject Aggr11Offset { get; set; }

        public XObject Aggr12Enable { get; set; }
        public XObject Aggr12Interval { get; set; }
        public XObject Aggr12Offset { get; set; }

        public XObject Aggr13Enable { get; set; }
        public XObject Aggr13Interval { get; set; }
        public XObject Aggr13Offset { get; set; }

        public XObject Aggr14Enable { get; set; }
        public XObject Aggr14Interval { get; set; }
        public XObject Aggr14Offset { get; set; }

        public XObject Aggr15Enable { get; set; }
        public XObject Aggr15Interval { get; set; }
        public XObject Aggr15Offset { get; set; }
    }
}
