/*
 * Declares a Watchable over StuffMeasDIO holding four settable XObject properties.
 */
using LanvoNix.Modbus.A2750LM.Measure;

namespace LanvoNix.View.A2750LM.Measure
{
    public class MeasModuleDIOWatch : Watchable<StuffMeasDIO>
    {
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        public XObject DIStatus { get; set; }
        public XObject DOStatus { get; set; }
        /// <summary>
        /// Only calls the base constructor, so each property keeps its default until something sets
        /// it.
        /// </summary>
        public MeasModuleDIOWatch() : base() { }
    }
}
