/*
 * Phase label sets as 16-bit codes 0 to 3, with ABC as 0.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum PhaseNaming : ushort
    {
        ABC = 0,
        RST = 1,
        UVW = 2,
        L1L2L3 = 3,
    }
}
