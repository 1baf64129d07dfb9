/*
 * Holds the ring type as a ushort, from NoDevice (0) to CrossRing (3).
 */
namespace LanvoNix.View.A2700.Common.Chain
{
    public enum RingTypeLCG : ushort
    {
        NoDevice = 0,
        NoRing = 1,
        Ring = 2,
        CrossRing = 3
    }
}
