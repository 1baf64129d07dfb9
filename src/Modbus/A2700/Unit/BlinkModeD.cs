/*
 * Blink mode: NoBlink 0, LCDBacklightBlink 1.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum BlinkModeD : ushort
    {
        NoBlink = 0,
        LCDBacklightBlink = 1,
    }
}
