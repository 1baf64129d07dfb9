namespace LanvoNix.Native
{
    /// <summary>
    /// GetWindowLong indices.
    /// </summary>
    public enum GWL : int
    {
        GWL_STYLE = -16,
    }
}
