/*
 * Line pairs take 0 to 5 and pairs with N take 8 to 13; 6 and 7 have no member.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum PhaseType : ushort
    {
        AB = 0,
        BC = 1,
        CA = 2,
        BA = 3,
        CB = 4,
        AC = 5,

        AN = 8,
        BN = 9,
        CN = 10,
        NA = 11,
        NB = 12,
        NC = 13,
    }
}
