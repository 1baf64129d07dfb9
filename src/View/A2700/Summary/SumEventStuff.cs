/*
 * Groups a main summary event with its unit summary events; the list starts empty, so adding needs
 * no null check.
 */
using System.Collections.Generic;

namespace LanvoNix.View.A2700.Summary
{
    public class SumEventStuff
    {
        public Modbus.A2700.Main.Summary.StuffMainSummaryEvent Main { get; set; }
        public List<Modbus.A2700.Unit.Summary.StuffUnitSummaryEvent> Units { get; set; }

        public SumEventStuff()
        {
            Units = new List<Modbus.A2700.Unit.Summary.StuffUnitSummaryEvent>();
        }
    }
}
