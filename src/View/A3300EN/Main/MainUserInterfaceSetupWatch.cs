using LanvoNix.Modbus.A3300EN.Main;

namespace LanvoNix.View.A3300EN.Main
{
    /// <summary>
    /// Watched front-panel settings of an A3300EN meter (StuffMainUserInterfaceSetup): backlight,
    /// setup exit timeout, energy display, local setup lock and beep.
    /// </summary>
    public class MainUserInterfaceSetupWatch : Watchable<StuffMainUserInterfaceSetup>
    {
        public XObject BacklightOffTimeout { get; set; }
        public XObject BacklightDutyHigh { get; set; }
        public XObject BacklightDutyMiddle { get; set; }
        public XObject BacklightDutyLow { get; set; }
        public XObject SetupExitTimeout { get; set; }
        public XObject EnergyDisplayType { get; set; }
        public XObject LocalSetupLock { get; set; }
        public XObject EventBacklightTime { get; set; }
        public XObject BeepEnable { get; set; }
        public XObject EnergyDisplayDigit { get; set; }
    }
}
