namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// Measurement setup. RefVoltage is in tenths of a volt.
    /// </summary>
    public class StuffA2300MeasurementConfig
    {
        public WiringMode WiringMode { get; set; }
        public ushort MinimumMeasuredVoltage { get; set; }
        public uint PrimaryVoltage { get; set; }
        public ushort SecondaryVoltage { get; set; }
        public DemandPowerSource DemandPowerSource { get; set; }
        public ushort NumOfSubdemand { get; set; }
        public ushort SubDemandUpdatePeriod { get; set; }
        public QMethod QMethod { get; set; }
        public RotatingSequence RotatingSequence { get; set; }
        public ZctMeasurementMethod ZctMeasurementMethod { get; set; }
        public ZctImpedance ZctImpedance { get; set; }
        public EnergyUnit EnergyUnit { get; set; }
        public SMethod SMethod { get; set; }
        public PowerFactorSign PowerFactorSign { get; set; }
        public PowerFactorInvalid PowerFactorInvalid { get; set; }
        public RefVoltageMode RefVoltageMode { get; set; }
        public uint RefVoltage { get; set; }
        public DemandSyncMode DemandSyncMode { get; set; }
    }
}
