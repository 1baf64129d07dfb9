namespace LanvoNix.Modbus.A2700.Unit.Summary
{
    /// <summary>
    /// 開閉器トリップ／ＭＣＣＢトリップ項目情報
    /// </summary>
    public class ItemEventMccbTrip
    {
        /// <summary>
        /// 発生状態
        /// </summary>
        public bool Occurrence { get; set; }

        /// <summary>
        /// 機能
        /// </summary>
        public FaultEnableType FaultFunction { get; set; }

        /// <summary>
        /// Occurrence starts false.
        /// </summary>
        public ItemEventMccbTrip()
        {
        }
    }
}
