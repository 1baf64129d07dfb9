/*
 * Same three values as OperStateLD: Unidentified 0, Bootloader 1, Operating 2.
 */
namespace LanvoNix.Modbus.A2700.Hull.Info
{
    public enum OperStateLM
    {
        Unidentified = 0,
        Bootloader = 1,
        Operating = 2,
    }
}
