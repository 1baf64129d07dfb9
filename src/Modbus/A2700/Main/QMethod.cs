/*
 * 16-bit code that chooses Fundamental (0) or Harmonics (1).
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum QMethod : ushort
    {
        Fundamental = 0,
        Harmonics = 1,
    }
}
