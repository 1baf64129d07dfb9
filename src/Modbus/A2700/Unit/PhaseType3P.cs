/*
 * All six orderings of A, B and C, as codes 0 to 5.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum PhaseType3P : ushort
    {
        ABC = 0,
        ACB = 1,
        BAC = 2,
        BCA = 3,
        CAB = 4,
        CBA = 5,
    }
}
