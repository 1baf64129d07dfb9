using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Measured.Recorder
{
    /// <summary>
    /// 기록된 파형 데이터
    /// </summary>
    public sealed class MeasuredDataForRec
    {
        /// <summary>
        /// 기록된 파형 정보
        /// </summary>
        public MeasuredDataInfo Info { get; set; }
        /// <summary>
        /// 유효성을 갖고 있는 Subunit의 데이터
        /// </summary>
        public List<IMeasured> Modules { get; set; } = new List<IMeasured>();
    }
}
