/*
 * Plain data holder of fifteen integer energy figures: KWhRec, KWhDel, KVARhPositive,
 * KVARhNegative and KVAhRec values for each of phases A, B and C. It carries no conversion or
 * validation logic.
 */
namespace LanvoNix.Modbus.A3300EN.Main
{
    public class StuffMainEnergyLevelSetup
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
