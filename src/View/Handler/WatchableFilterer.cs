using System;

namespace LanvoNix.View.Handler
{
    /// <subtitle>
    /// VisibilityDecisive 프로퍼티 체크방법 기술자.
    /// </subtitle>
    public enum WatchableCheckMethod
    {
        /// <summary>
        /// 사용자 입력값 체크.
        /// </summary>
        UserValue,

        /// <summary>
        /// 장치의 마지막값 체크.
        /// </summary>
        LastValueOfDevice
    }

    /// <subtitle>
    /// WatchableFilter 작동시,
    /// 몇 개의 어트리뷰트를 동시에 체크할지 결정하는 필터.
    /// </subtitle>
    [Flags]
    public enum WatchableIgnoreType
    {
        /// <summary>
        /// 아무 플래그도 들어있지 않을 때.
        /// </summary>
        Empty = 0,

        /// <summary>
        /// XmlIgnoreAttribute 체크 여부.
        /// XX-MSG 설정으로 배제된 항목이 맞는지 검사.
        /// </summary>
        XmlIgnoreAttribute = 1 << 0,

        /// <summary>
        /// BrowsableAttribute 체크 여부.
        /// PropertyGrid에 표기한다. 그러나 n/c
        /// </summary>
        BrowsableAttribute = 1 << 1,

        /// <summary>
        /// SetProperty가 없을 때.
        /// </summary>
        NoSetterProperty = 1 << 2,

        /// <summary>
        /// 위 세가지 모두 체크
        /// </summary>
        All = XmlIgnoreAttribute | BrowsableAttribute | NoSetterProperty
    }

    /// <summary>
    /// Flags, so options combine; None means default behavior.
    /// </summary>
    [Flags]
    public enum WatchableOption
    {
        None = 0,
        /// <summary>
        /// TPeekers에서의 이전값 유무.
        /// </summary>
        OmitPreviousValue = 1 << 0
    }
}
