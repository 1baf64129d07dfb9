namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// Hardware options of the main unit.
    /// </summary>
    public class StuffA2300SystemConfig
    {
        public SystemPowerType PowerType { get; set; }
        public short PcbRevision { get; set; }
        public EnableState Inverter { get; set; }
    }
}
