/*
 * Hull redundancy error codes, 16-bit: zero is Invalid, 1 is ring broken and 2 is ring recover.
 */
namespace LanvoNix.Modbus.A2700.Hull.Event
{
    public enum LEventRedundancyError : ushort
    {
        Invalid = 0,
        A2750IO_RING_BROKEN = 1,
        A2750IO_RING_RECOVER = 2
    }
}
