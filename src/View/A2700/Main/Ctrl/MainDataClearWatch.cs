/*
 * Defines a class derived from Watchable over MainDataClearStuff, holding five settable XObject
 * properties named for clear actions.
 */
using LanvoNix.Util;

namespace LanvoNix.View.A2700.Main.Ctrl {
    public class MainDataClearWatch : Watchable<MainDataClearStuff> {
        public XObject ClearMaxMin { get; set; }
        public XObject ClearFaultAlarmCounter { get; set; }
        public XObject ClearEvent { get; set; }
        public XObject ClearEnergy { get; set; }
        public XObject ClearSupercap { get; set; }
    }
}
