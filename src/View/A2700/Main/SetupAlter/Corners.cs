namespace LanvoNix.Presentation
{
    /// <summary>
    /// Corner sizes for a control's BorderCorner: All rounds every corner as the setup buttons do.
    /// </summary>
    public static class Corners
    {
        public const int All = 4;
    }
}
