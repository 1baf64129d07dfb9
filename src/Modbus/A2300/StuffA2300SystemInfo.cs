namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// Identity and versions of the main unit (read only).
    /// </summary>
    public class StuffA2300SystemInfo
    {
        public ushort ProductID { get; set; }
        public uint SerialNumber { get; set; }
        public string VendorName { get; set; }
        public ushort PcbVersion { get; set; }
        public ushort ApplicationVersion { get; set; }
        public ushort FirmwareVersion { get; set; }
        public ushort MapVersion { get; set; }
        public byte[] EthernetMacAddress { get; set; }
        public ushort BootloaderVersion { get; set; }
        public ushort KernelVersion { get; set; }
        public ushort ApplicationRevisionNumber { get; set; }
        public ushort PTBootloaderVersion { get; set; }
        public EthernetSwitchType EthernetSwitchType { get; set; }
        public FlashMemoryType FlashMemoryType { get; set; }
        public string HardwareRevision { get; set; }
        public EnableState WatchdogCapable { get; set; }
        public ModelTypeA2300 Model { get; set; }
    }
}
