namespace LanvoNix.View.A3700.Comtrade
{
    /// <summary>
    ///  COMTRADE 파일 포맷 종류와 이름을 연동.
    /// </summary>
    public enum FileType
    {
        /// <summary>
        /// ASCII is 0 and Unknown is last, so default initialization gives ASCII, not Unknown.
        /// </summary>
        ASCII = 0,
        Binary,
        Binary32, // IEEE
        Float32,  // IEEE,
        Unknown
    }
}
