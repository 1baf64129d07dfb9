/*
 * Lock state as a 16-bit code: Unlock 0, Lock 1.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum LCLockState : ushort
    {
        Unlock = 0,
        Lock = 1,
    }
}
