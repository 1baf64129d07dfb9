namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// Dip and swell event limits. Ratios are tenths of a percent of the reference voltage.
    /// </summary>
    public class StuffA2300DipSwellConfig
    {
        public EnableState DipEnable { get; set; }
        public EnableState SwellEnable { get; set; }
        public ushort DipSwellReferVoltRatio { get; set; }
        public ushort DipStartVoltageRatio { get; set; }
        public ushort DipEndVoltageRatio { get; set; }
        public ushort SwellStartVoltageRatio { get; set; }
        public ushort SwellEndVoltageRatio { get; set; }
    }
}
