/*
 * How a selected index is updated, as a 16-bit code; the default zero is Fixed.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum IndexSelectionUpdateMode : ushort
    {
        Fixed = 0,
        Newest = 1,
        AutoIncrement = 2
    }
}
