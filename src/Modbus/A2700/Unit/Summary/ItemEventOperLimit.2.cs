namespace LanvoNix.Modbus.A2700.Unit.Summary
{
    /// <summary>
    /// 動作条件項目情報
    /// </summary>
    public class ItemEventOperLimit
    {
        /// <summary>
        /// 発生状態
        /// </summary>
        public bool Occurrence { get; set; }

        /// <summary>
        /// 機能
        /// </summary>
        public EventEnable Function { get; set; }

        /// <summary>
        /// Occurrence starts false.
        /// </summary>
        public ItemEventOperLimit()
        {
        }
    }
}
