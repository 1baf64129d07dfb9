/*
 * Same values as OperationStateP2: Disconnected 0 up to Operating 3.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum OperationStatePD : ushort
    {
        Disconnected = 0,
        Bootloader = 1,
        Booting = 2,
        Operating = 3,
    }
}
