/*
 * Holds two parallel identification sets for one subunit, P-suffixed and PD-suffixed, each with
 * its own product code, serial number and PCB version, plus the module type of each.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public class StuffUnitSerialNumberSetupPD : IStuff
    {
        #region < P-Unit >
        public ushort SubunitID { get; set; }

        public ModuleTypeP ModuleTypeP { get; set; }

        public ModuleTypeD ModuleTypePD { get; set; }

        public string ProductCodeP { get; set; }

        public uint SerialNumberP { get; set; }

        public ushort PcbVersionP { get; set; }

        public string ProductCodePD { get; set; }

        public uint SerialNumberPD { get; set; }

        public ushort PcbVersionPD { get; set; }
        #endregion
    }
}
