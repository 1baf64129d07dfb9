/*
 * Management type as a 16-bit code: LCG 0, LMH 1.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum LopManagementType : ushort
    {
        LCG = 0,
        LMH = 1,
    }
}
