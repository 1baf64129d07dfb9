/*
 * Index update mode as a 16-bit code: Fixed 0, Newest 1, AutoIncrement 2.
 */
namespace LanvoNix.Modbus.A2750LM
{
    public enum IndexSelectionUpdateMode : ushort
    {
        Fixed = 0,
        Newest = 1,
        AutoIncrement = 2,
    }
}
