/*
 * Stop bits as a 16-bit index, not a count: One is 0, Two is 1.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum StopBits : ushort
    {
        One = 0,
        Two = 1,
    }
}
