using System;

namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// Summer time rule: month, nth weekday and minute of day for start and end, and the offset in
    /// minutes.
    /// </summary>
    public class StuffA2300SummerTimeConfig : IDstConverter
    {
        public EnableState Enable { get; set; }
        public SummerTimeMonth StartMonth { get; set; }
        public SummerTimeWeek StartWeek { get; set; }
        public SummerTimeDayOfWeek StartDayOfWeek { get; set; }
        public ushort StartMinuteOfDay { get; set; }
        public SummerTimeMonth EndMonth { get; set; }
        public SummerTimeWeek EndWeek { get; set; }
        public SummerTimeDayOfWeek EndDayOfWeek { get; set; }
        public ushort EndMinuteOfDay { get; set; }
        public ushort TimeOffset { get; set; }

        /// <summary>
        /// TimeOffset while utc lies in the summer time window of the local year, else 0. The start
        /// is given in standard time, the end in summer time.
        /// </summary>
        public ushort GetDstOffset(DateTime utc, short timezoneOffset)
        {
            if (Enable == 0 || TimeOffset == 0) return 0;

            var current = utc.AddMinutes(timezoneOffset);
            var start = MakeDate(current.Year, StartMonth, StartWeek, StartDayOfWeek).AddMinutes(StartMinuteOfDay - timezoneOffset);
            var end = MakeDate(current.Year, EndMonth, EndWeek, EndDayOfWeek).AddMinutes(EndMinuteOfDay - timezoneOffset - TimeOffset);

            if (start > end) return start > utc && utc >= end ? (ushort)0 : TimeOffset;
            return start <= utc && utc < end ? TimeOffset : (ushort)0;
        }

        /// <summary>
        /// The nth weekday of a month; a fifth that falls past the month is the last one.
        /// </summary>
        private static DateTime MakeDate(int year, SummerTimeMonth month, SummerTimeWeek week, SummerTimeDayOfWeek dayOfWeek)
        {
            var first = new DateTime(year, (int)month, 1, 0, 0, 0, DateTimeKind.Utc);
            var dayOffset = ((int)dayOfWeek - (int)first.DayOfWeek + 7) % 7;
            var ret = first.AddDays(((int)week - 1) * 7 + dayOffset);
            while (ret.Month != first.Month) ret = ret.AddDays(-7);
            return ret;
        }
    }
}
