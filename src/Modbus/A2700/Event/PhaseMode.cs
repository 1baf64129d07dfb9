/*
 * Phase selection as a 16-bit code: names ending in N take 0 to 2, and two-phase names take 3 to
 * 5.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum PhaseMode : ushort
    {
        AN = 0,
        BN = 1,
        CN = 2,
        AB = 3,
        BC = 4,
        CA = 5
    }
}
