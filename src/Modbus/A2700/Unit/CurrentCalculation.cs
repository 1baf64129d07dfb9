/*
 * 16-bit code that chooses Phase (0) or ZeroSequence (1).
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum CurrentCalculation : ushort
    {
        Phase = 0,
        ZeroSequence = 1,
    }
}
