using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The aggregation source for the watch.
    /// </summary>
    public class WatchA3300EAggregationSetup : Watchable<StuffA3300EAggregationSetup>
    {
        public XObject AggregationSelection { get; set; }
    }
}
