namespace LanvoNix.Modbus.A2700.Hull.Summary
{
    /// <summary>
    /// 모듈A2750LIO-D8 입력 채널 상태(6사용).
    /// </summary>
    public class StuffLUnitSummaryDIO : StuffLUnitSummary
    {
        /// <summary>
        /// Fixed to DIO so this summary is recognised by its module type.
        /// </summary>
        public override ModuleTypeLIO ModuleTypeIO { get { return ModuleTypeLIO.DIO; } }

        /// <summary>
        /// 0x1000.
        /// </summary>
        public ChannelStateH DIStatus { get; set; }

        /// <summary>
        /// 0x1004.
        /// </summary>
        public ChannelStateH DOStatus { get; set; }
    }
}
