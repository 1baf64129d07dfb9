namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// Pairs an aggregation source choice with an update mode.
    /// </summary>
    public class StuffA3300EAggregationSetup
    {
        public AggregationSource AggregationSelection { get; set; }
        public UpdateMode UpdateMode { get; set; }
    }
}
