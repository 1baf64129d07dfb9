/*
 * Digital input state, 16-bit: zero is Invalid, 1 is Energized and 2 is Deenergized.
 */
namespace LanvoNix.Modbus.A2700.Hull.Event
{
    public enum LEventDIState : ushort
    {
        Invalid = 0,
        Energized = 1,
        Deenergized = 2
    }
}
