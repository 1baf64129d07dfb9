/*
 * Like OperStateLD, but IDConflict takes 1, so Bootloader and Operating each move up one.
 */
namespace LanvoNix.Modbus.A2700.Hull.Info
{
    public enum OperStateLIO
    {
        Unidentified = 0,
        IDConflict = 1,
        Bootloader = 2,
        Operating = 3,
    }
}
