/*
 * Page codes 0 to 8 as 16-bit values, starting at ID.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum PageTypeP : ushort
    {
        ID = 0,
        PhaseA = 1,
        PhaseB = 2,
        PhaseC = 3,
        PhaseABC = 4,
        Energy = 5,
        CurrentZct = 6,
        CurrentRate = 7,
        TCU = 8,
    }
}
