using LanvoNix.Modbus.A3000F;

namespace LanvoNix.View.A3000F
{
    /// <summary>
    /// The demo (test) mode and its timeout of a StuffMainControlSetup, bound by
    /// MainControlSetupView.
    /// </summary>
    public class MainControlSetupWatch : Watchable<StuffMainControlSetup>
    {
        public XObject DemoMode { get; set; }
        public XObject DemoModeTimeout { get; set; }
    }
}
