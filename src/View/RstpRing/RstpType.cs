namespace LanvoNix.View.RstpRing
{
    /// <subtitle>
    /// 현재 블록의 다음에 연결된 대상.
    /// </subtitle>
    public enum DataBlockType
    {
        /// <summary>
        /// 연결된 대상이 Accura일 때
        /// </summary>
        Daldadex=0,

        /// <summary>
        /// 연결된 대상이 Switch일 때
        /// </summary>
        Switch,

        /// <summary>
        /// 연결된 대상이 모를 때
        /// </summary>
        Unknown
    }

    /// <subtitle>
    /// X축(좌우)으로 이동을 할 경우.
    /// </subtitle>
    public enum FlowType
    {
        /// <summary>
        /// The value is the step sign: +1 or -1 moves one position, and None, 0, does not move.
        /// </summary>
        None = 0,
        TopDown = 1,
        BottomUp = -1,
    }

    /// <subtitle>
    /// X축 이동 계산을 위한 방향타.
    /// </subtitle>
    public enum SideType
    {
        /// <summary>
        /// Left is -1 and Right is +1, so the value can be multiplied with a step width to get the
        /// X offset.
        /// </summary>
        None = 0,

        /// <summary>
        /// 왼쪽을 의미.
        /// </summary>
        Left = -1,
        
        /// <summary>
        /// 오른쪽을 의미.
        /// </summary>
        Right = 1
    }
}
