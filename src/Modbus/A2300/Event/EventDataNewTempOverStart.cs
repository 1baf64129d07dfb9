/*
 * Event record for the start of a continuous temperature excursion. It holds module ID, source,
 * unit type, delay in seconds and the value at which the excursion began. It also holds sensor
 * selections A and B, with the highest and lowest sensor IDs used when the source is a difference.
 * GetDetails renders these in the same layout as the end record, with Start Value in place of peak
 * and duration.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    /// <summary>
    /// イベントデータ(温度連続[開始])
    /// </summary>
    public sealed class EventDataNewTempOverStart : EventData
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
        /// スタート値
        /// </summary>
        public float StartValue { get; set; }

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
        /// 詳細情報を取得する
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<string> GetDetails()
        {
            // The first five lines are produced for every source.
            yield return string.Format("Module ID = {0}", UnitID);
            yield return string.Format("Source = {0}", TempEventSource.ToDisplayString());
            yield return string.Format("Unit Type = {0}", UnitType);
            yield return string.Format("Delay Time = {0} [sec]", DelayTime);
            yield return string.Format("Start Value = {0}", StartValue);
            // Selection lines appear only for DIFF; for other sources TsenSelectionA,
            // TsenSelectionB and the ID fields are not shown at all.
            if (TempEventSource == EventSourceTypeTemp.DIFF) 
            {
                // A peak selection carries TsenIDMax for A and TsenIDMin for B. For example, A set
                // to peak with a maximum ID of 12 prints "(12)" after the name, while a non-peak
                // selection prints only the name.
                if (TsenSelectionA == EventSelectionTemp.TSEN_Peak)
                {
                    yield return string.Format("Selection A = {0} ({1})", TsenSelectionA.ToDisplayString(true), TsenIDMax);
                }
                else
                {
                    yield return string.Format("Selection A = {0}", TsenSelectionA.ToDisplayString(true));
                }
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
