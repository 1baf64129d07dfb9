/*
 * Event source codes as 16-bit values: 0 is Invalid, and the real sources start at 10.
 */
namespace LanvoNix.Modbus.A2700.Hull.Event
{
    public enum LEventSource : ushort
    {
        Invalid = 0,
        A2750LM = 10,
        A2750IO = 11,
    }
}
