namespace LanvoNix.Native
{
    /// <summary>
    /// Window message numbers the borderless windows handle in WndProc.
    /// </summary>
    public enum WindowMessages : int
    {
        WM_SIZE = 0x0005,
        WM_SETTEXT = 0x000C,
        WM_WINDOWPOSCHANGED = 0x0047,
        WM_NCCALCSIZE = 0x0083,
        WM_NCHITTEST = 0x0084,
        WM_NCPAINT = 0x0085,
        WM_NCACTIVATE = 0x0086,
        WM_NCUAHDRAWCAPTION = 0x00AE,
        WM_EXITSIZEMOVE = 0x0232,
    }
}
