/*
 * Event record for a temperature alarm being cleared; it carries the module ID and clear source
 * and turns them into display lines through GetDetails.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    /// <summary>
    /// イベントデータ(温度連続[アラーム解除])
    /// </summary>
    public sealed class EventDataNewTempAlarmClear : EventData
    {
        /// <summary>
        /// ユニットID
        /// </summary>
        public ushort UnitID { get; set; }

        /// <summary>
        /// イベントソース
        /// </summary>
        public EventClearSource TempClearSource { get; set; }

        /// <summary>
        /// 詳細情報を取得する
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<string> GetDetails()
        {
            // Lines are produced lazily, in this fixed order, each time the sequence is
            // enumerated.
            yield return string.Format("Module ID = {0}", UnitID);
            // The source goes through its ToDisplayString extension, not the raw enum name.
            yield return string.Format("Clear Source = {0}", TempClearSource.ToDisplayString());
        }
    }
}
