/*
 * Two state sets: OperationStateP puts IDConflict at 1 and Operating at 4, while OperationStateP2
 * has no IDConflict, so its Operating is 3.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum OperationStateP : ushort
    {
        Disconnected = 0,
        IDConflict = 1,
        Bootloader = 2,
        Booting = 3,
        Operating = 4,
    }

    public enum OperationStateP2 : ushort
    {
        Disconnected = 0,
        Bootloader = 1,
        Booting = 2,
        Operating = 3,
    }
}
