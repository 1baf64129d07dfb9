/*
 * Digital output state, 16-bit: zero is Invalid, 1 is Closed and 2 is Open.
 */
namespace LanvoNix.Modbus.A2700.Hull.Event
{
    public enum LEventDOState : ushort
    {
        Invalid = 0,
        Closed = 1,
        Open = 2
    }
}
