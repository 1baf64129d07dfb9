/*
 * Extends Watchable over StuffMeasBasePeak with three settable XObject properties for module ID,
 * type and voltage.
 */
using LanvoNix.Modbus.A2500.Measure.Peak;

namespace LanvoNix.View.A2500.Measure.Peak {
    public class MeasBaseWatchPeak : Watchable<StuffMeasBasePeak> {
        public XObject ModuleID { get; set; }

        public XObject ModuleType { get; set; }

        public XObject ModuleVoltage { get; set; }
    }
}
