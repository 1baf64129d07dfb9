/*
 * Represents one system event read from stored binary data as an index, a UTC time and a message,
 * with value equality over all three fields and an ordering by time for sorting.
 */
using System;

namespace LanvoNix.Modbus.A2300.Event
{
    /// <summary>
    /// システムイベントデータ(各種一時保存・読込バイナリの内容を表現する)
    /// </summary>
    public class SystemEventData : IEquatable<SystemEventData>, IComparable<SystemEventData>
    {
        /// <summary>
        /// 並び順を決めるのに用いる
        /// </summary>
        public ushort EventIndex { get; set; }

        /// <summary>
        /// 時刻部データを解釈して得た日時
        /// </summary>
        public DateTime EventTimeUtc { get; set; }

        /// <summary>
        /// イベントデータの説明
        /// </summary>
        public string EventMessage { get; set; }

        /// <summary>
        /// 等値判定
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(SystemEventData other)
        {
            if (this == null)
            {
                return false;
            }
            if (other == null)
            {
                return false;
            }
            // Fields are compared in the order index, time, message, and the first difference
            // returns false; messages compare by string content.
            if (this.EventIndex != other.EventIndex)
            {
                return false;
            }
            if (this.EventTimeUtc != other.EventTimeUtc)
            {
                return false;
            }
            if (this.EventMessage != other.EventMessage)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 並べ替えで用いる比較処理
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(SystemEventData other)
        {
            if (this == null)
            {
                return -1;
            }
            // A null other sorts before this instance.
            if (other == null)
            {
                return 1;
            }
            // Ordering uses only EventTimeUtc, so two events at the same instant compare as 0 even
            // when Equals is false because their index or message differs; List.Sort leaves their
            // relative order unspecified.
            return this.EventTimeUtc.CompareTo(other.EventTimeUtc);
        }
    }
}
