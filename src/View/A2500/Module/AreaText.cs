namespace LanvoNix.View.A2500.Module
{
    /// <summary>
    /// A painted area and its text (a sub-cell of a column header).
    /// </summary>
    internal sealed class AreaText<TArea, TText>
    {
        public TArea Area { get; }
        public TText Text { get; }

        public AreaText(TArea area, TText text)
        {
            Area = area;
            Text = text;
        }
    }

    /// <summary>
    /// A painted area, its text and the border line drawn along it.
    /// </summary>
    internal sealed class AreaTextPoints<TArea, TText, TPoints>
    {
        public TArea Area { get; }
        public TText Text { get; }
        public TPoints Points { get; }

        public AreaTextPoints(TArea area, TText text, TPoints points)
        {
            Area = area;
            Text = text;
            Points = points;
        }
    }
}
