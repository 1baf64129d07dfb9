/*
 * Exposes three settable XObject properties as a watchable view over StuffMainControlSetup,
 * through the generic base class.
 */
using LanvoNix.Modbus.A3500E.Main;


namespace LanvoNix.View.A3500E.Main
{
    public class MainControlSetupWatch : LanvoNix.View.A3700N.WatchableSmart<StuffMainControlSetup>
    {
        public XObject TestTimeout { get; set; }
        public XObject TestMode { get; set; }
        public XObject CtrlLockMode { get; set; }


        /// <summary>
        /// Does no setup of its own, so the properties keep their default values until set.
        /// </summary>
        public MainControlSetupWatch()
        {

        }
    }
}
