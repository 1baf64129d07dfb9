/*
 * Four XObject properties on a Watchable of StuffMeasInfo, and none of them is given a converter.
 */
using LanvoNix.Modbus.A3700N.Measure;

namespace LanvoNix.View.A3700N.Measure
{
	public class MeasInfoWatch : Watchable<StuffMeasInfo>
	{
		public XObject Aggregation { get; set; }
		public XObject FetchedIndex { get; set; }
		public XObject StartUtc { get; set; }
		public XObject EndUtc { get; set; }
	}
}
