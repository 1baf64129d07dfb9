/*
 * Pairs a subunit number with its DCH module type and has no logic.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public class StuffUnitTypeSetupDCH : IStuff
    {
        public ushort SubunitID { get; set; }

        public ModuleTypeDCH ModuleType { get; set; }
    }
}
