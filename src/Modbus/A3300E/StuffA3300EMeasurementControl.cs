namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// Bundles command flags for sub-demand sync, demand reset, min/max reset and energy reset with
    /// a demo mode and its ushort timeout.
    /// </summary>
    public class StuffA3300EMeasurementControl
    {
        public bool SubDemandSyncCommand { get; set; }
        public bool DemandReset { get; set; }
        public bool MinMaxReset { get; set; }
        public bool EnergyReset { get; set; }
        public DemoModeA3300EType DemoMode { get; set; }
        public ushort DemoModeTimeout { get; set; }
    }
}
