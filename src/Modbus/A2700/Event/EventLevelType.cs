/*
 * Class of an event as a 16-bit code; the default zero is General.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum EventLevelType : ushort
    {
        General = 0,
        Fault = 1,
        Alarm = 2,
        Caution = 3,
        Dio = 4
    }
}
