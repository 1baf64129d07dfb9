/*
 * Holds the identification values of one subunit as plain properties: module type, product code
 * string, 32-bit serial number and PCB version.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public class StuffUnitSerialNumberSetupLC : IStuff
    {
        public ushort SubunitID { get; set; }
        public ModuleTypeLC ModuleType { get; set; }
        public string ProductCode { get; set; }
        public uint SerialNumber { get; set; }
        public ushort PcbVersion { get; set; }
    }
}
