/*
 * No explicit values are given, so Disable is 0, Caution 1 and Alarm 2.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum EventEnable
    {
        Disable,
        Caution,
        Alarm,
    }
}
