using LanvoNix.Modbus.A3300EN.Main;

namespace LanvoNix.View.A3300EN.Main
{
    /// <summary>
    /// Watched identity and version fields of one A3300E/A3300EN meter (StuffMainInfo).
    /// </summary>
    public class MainInfoWatch : Watchable<StuffMainInfo>
    {
        public XObject ProductID { get; set; }
        public XObject SerialNumber { get; set; }
        public XObject VendorName { get; set; }
        public XObject HardwareVersion { get; set; }
        public XObject FirmwareVersion { get; set; }
        public XObject BootloaderVersion { get; set; }
        public XObject MapVersion { get; set; }
        public XObject PcbID1 { get; set; }
        public XObject PcbID2 { get; set; }
        public XObject CtType { get; set; }
        public XObject Alias { get; set; }
    }
}
