/*
 * Holds ClearMaxMin and ClearEvent entries for watching a StuffLMainDataClear.
 */
using LanvoNix.Modbus.A2750LM.Setup;

namespace LanvoNix.View.A2750LM.Setup
{
    public class LMainDataClearWatch : Watchable<StuffLMainDataClear>
    {
        public XObject ClearMaxMin { get; set; }
        public XObject ClearEvent { get; set; }
    }
}
