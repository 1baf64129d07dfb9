/*
 * Declares settable XObject properties ModuleID, ModuleType, DIStatus and DOStatus on a Watchable
 * typed for StuffMeasLM, and holds no logic of its own.
 */
using System.Windows.Forms;
using LanvoNix.Modbus.A2750LM.Measure;

namespace LanvoNix.View.A2750LM.Measure
{
    public class MeasLMWatch : Watchable<StuffMeasLM>
    {
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        public XObject DIStatus { get; set; }
        public XObject DOStatus { get; set; }

    } // MeasLMWatch
} // AccuraSetup.View.A2750LM.Measure
