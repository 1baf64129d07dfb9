/*
 * Holds the lock state as a ushort. Unlock is zero and Unknown is 2.
 */
namespace LanvoNix.View.A2700.Common.Chain
{
    public enum LCLockState2 : ushort
    {
        Unlock = 0,
        Lock = 1,
        Unknown = 2
    }
}
