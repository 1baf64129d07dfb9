/*
 * Adds one settable XObject property to a Watchable over StuffMainAggregationSetup.
 */
using LanvoNix.Modbus.A3300EN.Main;

namespace LanvoNix.View.A3300EN.Main
{
    public class MainAggregationSetupWatch : Watchable<StuffMainAggregationSetup>
    {
        public XObject AggregationSelection { get; set; }
    }
}
