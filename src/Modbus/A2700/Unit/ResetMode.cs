/*
 * Reset mode: Manual 0, Automatic 1.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum ResetMode : ushort
    {
        Manual = 0,
        Automatic = 1,
    }
}
