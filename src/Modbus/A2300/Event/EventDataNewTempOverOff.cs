/*
 * Event record for a continuous temperature condition switching off; it holds only the module ID
 * and source, which GetDetails yields as two display lines.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    /// <summary>
    /// イベントデータ(温度連続Off)
    /// </summary>
    public sealed class EventDataNewTempOverOff : EventData
    {
        /// <summary>
        /// ユニットID
        /// </summary>
        public ushort UnitID { get; set; }

        /// <summary>
        /// イベントソース
        /// </summary>
        public EventSourceTypeTemp TempOffSource { get; set; }

        /// <summary>
        /// 詳細情報を取得する
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", UnitID);
            // Unlike the start and end records, no unit type, values or sensor selections are
            // reported.
            yield return string.Format("Off Source = {0}", TempOffSource.ToDisplayString());
        }
    }
}
