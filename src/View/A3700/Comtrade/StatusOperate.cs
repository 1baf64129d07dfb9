namespace LanvoNix.View.A3700.Comtrade
{
    /// <subtitle>
    /// COMTRADE File 속성 중 Status. 수식적 계산으로 반환되는 것들.
    /// </subtitle>
    public enum StatusOperate
    {
        /// <summary>
        /// Normal is 0 and therefore the default.
        /// </summary>
        Normal,
        Abnormal
    }
}
