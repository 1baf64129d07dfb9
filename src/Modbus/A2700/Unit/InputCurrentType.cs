/*
 * 16-bit code that chooses IMax (0) or IAvg (1).
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum InputCurrentType : ushort
    {
        IMax = 0,
        IAvg = 1,
    }
}
