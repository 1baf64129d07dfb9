/*
 * LED colour codes: Red 0, Green 1, Orange 2.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum LedColorLC : ushort
    {
        Red = 0,
        Green = 1,
        Orange = 2,
    }
}
