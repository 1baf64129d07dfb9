/*
 * Mirrors MeasLMWatch for StuffMeasDI, with settable ModuleID, ModuleType and DIStatus XObject
 * properties but no DOStatus.
 */
using System.Windows.Forms;
using LanvoNix.Modbus.A2750LM.Measure;

namespace LanvoNix.View.A2750LM.Measure
{
    public class MeasModuleDIWatch : Watchable<StuffMeasDI>
    {
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        public XObject DIStatus { get; set; }
    } // MeasModuleDIWatch
} // AccuraSetup.View.A2750LM.Measure
