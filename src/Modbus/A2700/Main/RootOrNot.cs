/*
 * Root setting as a 16-bit code: NotRoot 0, Root 1.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum RootOrNot : ushort
    {
        NotRoot = 0,
        Root = 1,
    }
}
