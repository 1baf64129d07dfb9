/*
 * Declares the view-side watchable values for an aggregation configuration: a default aggregation,
 * plus a source, a period and a shift offset for each of five aggregations numbered 11 through 15.
 * It holds only properties and adds no behaviour of its own.
 */
using System.Linq.Expressions;
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300AggregationConfig : Watchable<StuffA2300AggregationConfig>
    {
        public XObject DefaultAggregation { get; set; }

        /// <summary>
        /// Each number from 11 to 15 has one property in each of the three groups that follow.
        /// </summary>
        public XObject Aggregation11Source { get; set; }
        public XObject Aggregation12Source { get; set; }
        public XObject Aggregation13Source { get; set; }
        public XObject Aggregation14Source { get; set; }
        public XObject Aggregation15Source { get; set; }

        public XObject Aggregation11Period { get; set; }
        public XObject Aggregation12Period { get; set; }
        public XObject Aggregation13Period { get; set; }
        public XObject Aggregation14Period { get; set; }
        public XObject Aggregation15Period { get; set; }

        public XObject Aggregation11ShiftOffset { get; set; }
        public XObject Aggregation12ShiftOffset { get; set; }
        public XObject Aggregation13ShiftOffset { get; set; }
        public XObject Aggregation14ShiftOffset { get; set; }
        public XObject Aggregation15ShiftOffset { get; set; }
    }
}
