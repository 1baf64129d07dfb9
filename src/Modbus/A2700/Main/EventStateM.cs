/*
 * Event state as a 16-bit code: None 0, Event 1.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum EventStateM : ushort
    {
        None = 0,
        Event = 1,
    }
}
