namespace LanvoNix.View.A3700N.Measure.Peak
{
    /// <summary>
    /// Identity of a max/min panel (module ID and type), by which ComparerMeasPeak matches panels
    /// to records.
    /// </summary>
    public interface IMeasStuffPeak : IMeasStuff
    {
    }
}
