namespace LanvoNix.View.A3700.Wide
{
    /// <summary>
    /// Wide Chart가 어떤 형태로 표현될 것인지 형태 열거.
    /// </summary>
    public enum ChartType : ushort
    {
        /// <summary>
        /// Values are fixed explicitly because the type is ushort-backed and may be stored; None is
        /// 2, not 0.
        /// </summary>
        Frame3=0, // 3분할 X,Y축.
        Frame6=1, // 6분할 X,Y축.
        None=2
    }
}
