namespace LanvoNix.Modbus.A2700.Unit.Summary
{
    /// <summary>
    /// 制御保護項目情報
    /// </summary>
    public class ItemEventControlError
    {
        /// <summary>
        /// 発生状態
        /// </summary>
        public bool Occurrence { get; set; }

        /// <summary>
        /// 機能
        /// </summary>
        public DiagnosticType Function { get; set; }

        /// <summary>
        /// 警報回数
        /// </summary>
        public ushort AlarmCount { get; set; }

        /// <summary>
        /// 事故回数
        /// </summary>
        public ushort FaultCount { get; set; }

        /// <summary>
        /// Occurrence starts false and both counts start at zero.
        /// </summary>
        public ItemEventControlError()
        {
        }
    }
}
