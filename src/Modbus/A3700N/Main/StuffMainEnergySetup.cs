using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Main
{
    /// <summary>
    /// Energy counters of one phase line (seven 64-bit values, BizMainEnergySetupMerged).
    /// </summary>
    public class StuffMainEnergySetup : IAddress
    {
        public string IPAddress { get; set; }
        public PhaseType Phase { get; set; }
        public long EnergyPRec { get; set; }
        public long EnergyPDel { get; set; }
        public long EnergyQ1 { get; set; }
        public long EnergyQ2 { get; set; }
        public long EnergyQ3 { get; set; }
        public long EnergyQ4 { get; set; }
        public long EnergyS { get; set; }
    }

    /// <summary>
    /// The three phase lines read and written as one block (8101).
    /// </summary>
    public class StuffMainEnergySetupMerged
    {
        public StuffMainEnergySetup Line1 { get; set; }
        public StuffMainEnergySetup Line2 { get; set; }
        public StuffMainEnergySetup Line3 { get; set; }
    }
}
