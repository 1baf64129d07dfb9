/*
 * Wiring mode as a 16-bit code: Wiring_3P3W 0, Wiring_3P4W 1.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum WiringMode : ushort
    {
        Wiring_3P3W = 0,
        Wiring_3P4W = 1,
    }
}
