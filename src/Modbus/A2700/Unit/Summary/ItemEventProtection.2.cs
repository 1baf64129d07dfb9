namespace LanvoNix.Modbus.A2700.Unit.Summary
{
    /// <summary>
    /// 制御項目情報
    /// </summary>
    public class ItemEventProtection
    {
        /// <summary>
        /// 警報発生状態
        /// </summary>
        public bool AlarmOccurrence { get; set; }

        /// <summary>
        /// 事故発生状態
        /// </summary>
        public bool FaultOccurrence { get; set; }

        /// <summary>
        /// 警報機能
        /// </summary>
        public AlarmEnableType AlarmFunction { get; set; }

        /// <summary>
        /// 事故機能
        /// </summary>
        public FaultEnableType FaultFunction { get; set; }

        /// <summary>
        /// 警報回数
        /// </summary>
        public ushort AlarmCount { get; set; }

        /// <summary>
        /// 事故回数
        /// </summary>
        public ushort FaultCount { get; set; }

        /// <summary>
        /// Both occurrence flags start false and both counts start at zero.
        /// </summary>
        public ItemEventProtection()
        {
        }
    }
}
