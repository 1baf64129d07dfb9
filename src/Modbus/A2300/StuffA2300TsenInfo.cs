namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// Identity and versions of one temperature sensor (TSEN) on a TEMPV2 subunit.
    /// </summary>
    public class StuffA2300TsenInfo
    {
        public ushort SubunitID { get; set; }
        public ushort TsenID { get; set; }
        public string SubType { get; set; }
        public uint SerialNumber { get; set; }
        public ushort HardwareVersion { get; set; }
        public ushort ApplicationVersion { get; set; }
        public ushort BootloaderVersion { get; set; }
        public ushort PcbVersion { get; set; }
    }
}
