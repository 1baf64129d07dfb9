/*
 * 16-bit code that chooses Vector (0) or Arithmetic (1).
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum SMethod : ushort
    {
        Vector = 0,
        Arithmetic = 1,
    }
}
