
/*
 * Declares a WatchableSmart subclass for the Modbus StuffMainControlSetup type, adding three
 * settable XObject properties with no logic of their own.
 */
using LanvoNix.View.A2500;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Main
{
    public class MainControlSetupWatch : WatchableSmart<Modbus.A2500.Main.StuffMainControlSetup>
    {
        public XObject DemoTimeout { get; set; }
        public XObject DemoMode { get; set; }
        public XObject CtrlLockMode { get; set; }
    }
}
