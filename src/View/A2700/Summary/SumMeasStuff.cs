/*
 * Pairs the main summary measurement with a list of per-unit summary measurements.
 */
namespace LanvoNix.View.A2700.Summary
{
    using LanvoNix.Modbus.A2700.Main.Summary;
    using LanvoNix.Modbus.A2700.Unit.Summary;
    using System.Collections.Generic;

    public class SumMeasStuff
    {
        public StuffMainSummaryMeasure Main { get; set; }
        public List<StuffUnitSummaryMeasure> Units { get; set; }

        public SumMeasStuff()
        {
            // Units starts empty rather than null, so callers can add to it at once; Main stays
            // null until it is set.
            Units = new List<StuffUnitSummaryMeasure>();
        }
    }
}
