namespace LanvoNix.Native
{
    /// <summary>
    /// WM_NCHITTEST results; sent with WM_NCLBUTTONDOWN they start the system move or resize loop
    /// for that part of the frame.
    /// </summary>
    public enum HitTestValues : int
    {
        HTCLIENT = 1,
        HTCAPTION = 2,
        HTLEFT = 10,
        HTRIGHT = 11,
        HTTOP = 12,
        HTTOPLEFT = 13,
        HTTOPRIGHT = 14,
        HTBOTTOM = 15,
        HTBOTTOMLEFT = 16,
        HTBOTTOMRIGHT = 17,
    }
}
