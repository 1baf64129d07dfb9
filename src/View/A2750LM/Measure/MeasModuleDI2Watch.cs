/*
 * Exposes three settable XObject properties on a Watchable<StuffMeasDI2> subclass, adding no logic
 * of its own.
 */
using LanvoNix.Modbus.A2750LM.Measure;

namespace LanvoNix.View.A2750LM.Measure
{
    public class MeasModuleDI2Watch : Watchable<StuffMeasDI2>
    {
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        public XObject DIStatus { get; set; }
    }
}
