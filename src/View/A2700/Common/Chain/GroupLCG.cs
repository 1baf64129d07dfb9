/*
 * Names the two groups. None is zero, the default.
 */
namespace LanvoNix.View.A2700.Common.Chain
{
    public enum GroupLCG
    {
        None = 0,

        Group1 = 1,
        Group2 = 2
    }
}
