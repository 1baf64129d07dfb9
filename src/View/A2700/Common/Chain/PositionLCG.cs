namespace LanvoNix.View.A2700.Common.Chain
{
    /// <summary>
    /// LCGRing (3) is distinct from LCG1 and LCG2.
    /// </summary>
    public enum PositionLCG
    {
        None = 0,

        LCG1 = 1,
        LCG2 = 2,

        LCGRing = 3
    }
}
