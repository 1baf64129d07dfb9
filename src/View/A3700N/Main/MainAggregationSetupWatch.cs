/*
 * Exposes the settings of a StuffMainAggregationSetup as settable XObject properties on a
 * WatchableSmart base: one default entry, then an enable, interval and offset for each aggregation
 * numbered 11 to 15.
 */
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3700N.Main
{
	public class MainAggregationSetupWatch : WatchableSmart<StuffMainAggregationSetup>
	{
		public XObject DefaultAggr { get; set; }

		/// <summary>
		/// Groups 12 to 15 repeat this same three-property pattern.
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
