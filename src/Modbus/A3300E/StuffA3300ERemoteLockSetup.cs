namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// The remote control lock and the remote setup lock of the meter.
    /// </summary>
    public class StuffA3300ERemoteLockSetup
    {
        public LockType ControlLock { get; set; }
        public LockType SetupLock { get; set; }
    }
}
