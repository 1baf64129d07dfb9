/*
 * Holds the lock state. Invalid is zero, so a value that was never set reads as Invalid.
 */
namespace LanvoNix.Presentation.A2700
{
    public enum InnerAreaStateLock : int
    {
        Invalid = 0,
        
        Lock = 1,
        Unlock = 2,
        NoNeed = 3,
        NoLC = 4
    }
}
