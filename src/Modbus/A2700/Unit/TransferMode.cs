/*
 * Transfer mode: BumplessMode 0, BumpMode 1.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum TransferMode : ushort
    {
        BumplessMode = 0,
        BumpMode = 1,
    }
}
