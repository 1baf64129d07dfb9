namespace LanvoNix.Modbus.A2700.Unit.Summary
{
    /// <summary>
    /// 外部アラーム項目情報
    /// </summary>
    public class ItemEventExternalAlarm
    {
        /// <summary>
        /// 発生状態
        /// </summary>
        public bool Occurrence { get; set; }

        /// <summary>
        /// 機能
        /// </summary>
        public AlarmEnableType AlarmFunction { get; set; }

        /// <summary>
        /// Occurrence starts false.
        /// </summary>
        public ItemEventExternalAlarm()
        {
        }
    }
}
