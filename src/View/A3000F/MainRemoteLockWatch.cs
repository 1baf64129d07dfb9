/*
 * Watch bound to StuffMainRemoteLockSetup that holds two XObject properties, one for the setup
 * lock and one for the control lock.
 */
using LanvoNix.Modbus.A3000F;

namespace LanvoNix.View.A3000F
{
    public class MainRemoteLockWatch : Watchable<LanvoNix.Modbus.A3000F.StuffMainRemoteLockSetup>
    {
        // Setup
        public XObject SetupLock { get; set; }

        // Control
        public XObject ControlLock { get; set; }
    }
}
