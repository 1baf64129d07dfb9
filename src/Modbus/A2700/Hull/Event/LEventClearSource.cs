/*
 * Origin of a clear in the Hull event set, as a 16-bit code with zero Invalid.
 */
namespace LanvoNix.Modbus.A2700.Hull.Event
{
    public enum LEventClearSource : ushort
    {
        Invalid = 0,
        A2750LD = 1,
        Network = 2,
    }
}
