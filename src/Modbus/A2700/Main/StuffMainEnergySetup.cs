/*
 * Holds five energy totals as signed 64-bit values, wider than the 32-bit counters in
 * StuffMainMeasuredData.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public class StuffMainEnergySetup
    {
        public long KWhReceived { get; set; }
        public long KWhDelivered { get; set; }
        public long KVARhReceived { get; set; }
        public long KVARhDelivered { get; set; }
        public long KVAh { get; set; }
    }
}
