/*
 * Groups one module's identity with three StuffUnitCmEnergySetup records, one per feeder property;
 * no property here carries XmlIgnore.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public class StuffUnitCmEnergySetupMerged : IStuff
    {
        public string IPAddress { get; set; }

        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }

        public VoltageType ModuleVoltage { get; set; }

        public string Model { get; set; }

        public StuffUnitCmEnergySetup Feeder1 { get; set; }

        public StuffUnitCmEnergySetup Feeder2 { get; set; }

        public StuffUnitCmEnergySetup Feeder3 { get; set; }
    }
}
