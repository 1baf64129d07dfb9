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

        LCGRing = 3,

        /// <summary>
        /// The diagram's names for the side of a change: LCG1 is drawn left, LCG2 right;
        /// NotMatched when the ring type itself changed.
        /// </summary>
        Left = LCG1,
        Right = LCG2,
        NotMatched = 4
    }
}
