namespace LanvoNix.Menu
{
    /// <summary>
    /// Where an extension entry goes relative to its reference entry; the value is the offset
    /// added to the reference's index.
    /// </summary>
    public enum MenuLocationType
    {
        Before = 0,
        After = 1,
    }
}
