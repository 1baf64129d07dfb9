/*
 * Cooling mode as a 16-bit code: Time 0, RestartLevel 1.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum ThrCoolingModeType : ushort
    {
        Time = 0,
        RestartLevel = 1
    }
}
