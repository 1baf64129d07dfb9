namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// Measurement commands (demand sync and resets) and the demo mode.
    /// </summary>
    public class StuffA2300MeasurementControl
    {
        public CommandSync SubDemandSyncCommand { get; set; }
        public CommandReset DemandReset { get; set; }
        public CommandReset MinMaxReset { get; set; }
        public CommandReset EnergyReset { get; set; }
        public DemoModeA2300Type DemoMode { get; set; }
    }
}
