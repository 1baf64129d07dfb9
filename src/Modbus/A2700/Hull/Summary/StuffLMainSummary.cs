namespace LanvoNix.Modbus.A2700.Hull.Summary
{
    /// <summary>
    /// 모듈A2750LM 상태 데이터.
    /// R_A2700_UM_V0.18.pdf 페이지 34
    /// </summary>
    public class StuffLMainSummary
    {
        /// <summary>
        /// 0x0000.
        /// [0x00 = No Alarm, non-0x00= Alarm]
        /// </summary>
        public bool MismatchAlarm { get; set; }

        /// <summary>
        /// 0x0002.
        /// </summary>
        public ChannelStateH DIStatus { get; set; }

        /// <summary>
        /// 0x0004.
        /// </summary>
        public ChannelStateH DOStatus { get; set; }
    }
}
