/*
 * Startup blocking as a 16-bit code: Disable 0, Enable 1.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum StartupBlockingType : ushort
    {
        Disable = 0,
        Enable = 1,
    }
}
