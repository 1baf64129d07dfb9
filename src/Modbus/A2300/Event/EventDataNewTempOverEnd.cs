/*
 * Event record for the end of a continuous temperature excursion. Besides module ID, source, unit
 * type and delay, it keeps the peak value and how long the condition lasted in milliseconds. For a
 * difference source it also keeps the two sensor selections that were compared. GetDetails turns
 * these fields into display lines.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    /// <summary>
    /// イベントデータ(温度連続[終了])
    /// </summary>
    public sealed class EventDataNewTempOverEnd : EventData
    {
        /// <summary>
        /// ユニットID
        /// </summary>
        public ushort UnitID { get; set; }

        /// <summary>
        /// イベントソース
        /// </summary>
        public EventSourceTypeTemp TempEventSource { get; set; }

        /// <summary>
        /// ユニットタイプ
        /// </summary>
        public ushort UnitType { get; set; }

        /// <summary>
        /// 遅延時間[sec]
        /// </summary>
        public ushort DelayTime { get; set; }

        /// <summary>
        /// ピーク値
        /// </summary>
        public float PeakValue { get; set; }

        /// <summary>
        /// 発生時間[msec]
        /// </summary>
        public uint Duration { get; set; }

        /// <summary>
        /// Tsen选择A
        /// </summary>
        public EventSelectionTemp TsenSelectionA { get; set; }

        /// <summary>
        /// Tsen选择B
        /// </summary>
        public EventSelectionTemp TsenSelectionB { get; set; }

        /// <summary>
        /// TsenID最大
        /// </summary>
        public ushort TsenIDMax { get; set; }

        /// <summary>
        /// TsenID最小
        /// </summary>
        public ushort TsenIDMin { get; set; }

        /// <summary>
        /// Yields six fixed lines, then two more naming selections A and B only when the source is
        /// DIFF; any other source stops after the Duration line.
        /// </summary>
        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", UnitID);
            yield return string.Format("Source = {0}", TempEventSource.ToDisplayString());
            yield return string.Format("Unit Type = {0}", UnitType);
            yield return string.Format("Delay Time = {0} [sec]", DelayTime);
            yield return string.Format("Peak Value = {0}", PeakValue);
            // GetDurationString comes from the base class and formats the raw millisecond count.
            yield return string.Format("Duration = {0}", GetDurationString(Duration));
            if (TempEventSource == EventSourceTypeTemp.DIFF)
            {
                // A TSEN_Peak selection for A appends TsenIDMax in parentheses, so a maximum
                // sensor ID of 7 gives "Selection A = <name> (7)"; any other selection prints the
                // name alone. A is always formatted with true.
                if (TsenSelectionA == EventSelectionTemp.TSEN_Peak)
                {
                    yield return string.Format("Selection A = {0} ({1})", TsenSelectionA.ToDisplayString(true), TsenIDMax);
                }
                else
                {
                    yield return string.Format("Selection A = {0}", TsenSelectionA.ToDisplayString(true));
                }
                // B mirrors A, but a peak selection is paired with TsenIDMin and the name is
                // formatted with false.
                if (TsenSelectionB == EventSelectionTemp.TSEN_Peak)
                {
                    yield return string.Format("Selection B = {0} ({1})", TsenSelectionB.ToDisplayString(false), TsenIDMin);
                }
                else
                {
                    yield return string.Format("Selection B = {0}", TsenSelectionB.ToDisplayString(false));
                }
            }
        }
    }
}
