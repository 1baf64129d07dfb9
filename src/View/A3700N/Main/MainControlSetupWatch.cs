/*
 * Specializes WatchableSmart for StuffMainControlSetup and exposes three settable XObject
 * properties alongside it.
 */
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3700N.Main
{
    public class MainControlSetupWatch : WatchableSmart<StuffMainControlSetup>
    {
        public XObject TestTimeout { get; set; }
        public XObject TestMode { get; set; }
        public XObject CtrlLockMode { get; set; }
    }
}
