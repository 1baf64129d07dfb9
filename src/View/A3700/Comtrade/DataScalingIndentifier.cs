namespace LanvoNix.View.A3700.Comtrade
{
    /// <subtitle>
    /// 채널 데이터 분류자
    /// </subtitle>
    public enum DataScalingIndentifier
    {
        /// <summary>
        /// Selects whether channel data is scaled as primary or secondary values.
        /// </summary>
        Primary,
        Secondary
    }
}
