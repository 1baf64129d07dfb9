/*
 * Declares the user interface setup values for a StuffMainUserInterfaceSetup record as XObject
 * properties on a Watchable, with no logic of its own.
 */
namespace LanvoNix.View.A3000F
{
    public class MainUserInterfaceSetupWatch : Watchable<LanvoNix.Modbus.A3000F.StuffMainUserInterfaceSetup>
    {
        public XObject SetupExitTimeout { get; set; }
        public XObject EnergyDisplayType { get; set; }
        public XObject FndBrightness { get; set; }
        public XObject LedBrightness { get; set; }
        public XObject MaxMinMode { get; set; }
        public XObject MaxMinTimeout { get; set; }
    }
}
