/*
 * Holds the ring type as a ushort. Unknown is zero, the default.
 */
namespace LanvoNix.View.A2700.Common.Chain
{
    public enum RingTypeP : ushort
    {
        Unknown = 0,
        NoRing = 1,
        Ring = 2
    }
}
