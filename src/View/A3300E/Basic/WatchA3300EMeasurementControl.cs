using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The measurement commands (sub demand sync, resets) and the demo mode for the watch.
    /// </summary>
    public class WatchA3300EMeasurementControl : Watchable<StuffA3300EMeasurementControl>
    {
        public XObject SubDemandSyncCommand { get; set; }
        public XObject DemandReset { get; set; }
        public XObject MinMaxReset { get; set; }
        public XObject EnergyReset { get; set; }
        public XObject DemoMode { get; set; }
        public XObject DemoModeTimeout { get; set; }
    }
}
