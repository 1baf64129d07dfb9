namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// Identity of a peak panel (module ID, type and voltage), by which ComparerMeasPeak matches
    /// panels to records.
    /// </summary>
    public interface IMeasStuffPeak : IMeasStuff
    {
    }
}
