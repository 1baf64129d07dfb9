/*
 * 16-bit code that chooses PF_1 (0) or PF_0 (1).
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum PowerFactorInvalid : ushort
    {
        PF_1 = 0,
        PF_0 = 1,
    }
}
