namespace LanvoNix.Native
{
    /// <summary>
    /// Window style bits read through GetWindowLong(GWL_STYLE).
    /// </summary>
    public enum WS : uint
    {
        WS_MAXIMIZE = 0x01000000,
        WS_VISIBLE = 0x10000000,
        WS_MINIMIZE = 0x20000000,
    }
}
