
/*
 * Holds one subunit's five energy totals as signed 64-bit long values, with received and delivered
 * kept separate.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public class StuffUnitEnergySetup : IStuff
    {
        public ushort SubunitID { get; set; }
        public long WhReceived { get; set; }
        public long WhDelivered { get; set; }
        public long VARhReceived { get; set; }
        public long VARhDelivered { get; set; }
        public long VAh { get; set; }
    }
}
