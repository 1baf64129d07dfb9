/*
 * Groups fifteen integer settings: phases A, B and C for each of kWh received, kWh delivered,
 * positive kVARh, negative kVARh and kVAh received. Any int value is accepted as set.
 */
namespace LanvoNix.Modbus.A3300E
{
    public class StuffA3300EEnergyLevelSetup
    {
        public int KWhRecA { get; set; }
        public int KWhRecB { get; set; }
        public int KWhRecC { get; set; }

        public int KWhDelA { get; set; }
        public int KWhDelB { get; set; }
        public int KWhDelC { get; set; }

        public int KVARhPositiveA { get; set; }
        public int KVARhPositiveB { get; set; }
        public int KVARhPositiveC { get; set; }

        public int KVARhNegativeA { get; set; }
        public int KVARhNegativeB { get; set; }
        public int KVARhNegativeC { get; set; }

        public int KVAhRecA { get; set; }
        public int KVAhRecB { get; set; }
        public int KVAhRecC { get; set; }
    }
}
