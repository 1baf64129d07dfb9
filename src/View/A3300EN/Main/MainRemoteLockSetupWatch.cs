/*
 * Holds the remote lock setup state as two XObject values, control and setup.
 */
using LanvoNix.Modbus.A3300EN.Main;

namespace LanvoNix.View.A3300EN.Main
{
    public class MainRemoteLockSetupWatch : Watchable<StuffMainRemoteLockSetup>
    {
        public XObject ControlLock { get; set; }

        public XObject SetupLock { get; set; }
    }
}
