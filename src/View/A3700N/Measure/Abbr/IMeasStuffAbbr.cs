namespace LanvoNix.View.A3700N.Measure.Abbr
{
    /// <summary>
    /// Identity of an abbreviation panel (module ID and type).
    /// </summary>
    public interface IMeasStuffAbbr : IMeasStuff
    {
    }
}
