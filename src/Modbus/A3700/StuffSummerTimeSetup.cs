/*
 * Stores a daylight saving rule and computes whether its offset applies at a given UTC instant.
 * The rule gives a start and an end, each as month, week, weekday and minute of day, plus the
 * offset to apply. GetDstOffset builds the rule's start and end for the local year with MakeDate,
 * turns both into UTC and compares them with the instant. MakeDate resolves a month, week and
 * weekday into a calendar day.
 */
using System;

namespace LanvoNix.Modbus.A3700
{
    public static class StuffSummerTimeSetupEx
    {
        public static String ToDisplayString(this SummerTimeMonth it)
        {
            switch (it)
            {
                case SummerTimeMonth.January: return "January";
                case SummerTimeMonth.February: return "February";
                case SummerTimeMonth.March: return "March";
                case SummerTimeMonth.April: return "April";
                case SummerTimeMonth.May: return "May";
                case SummerTimeMonth.June: return "June";
                case SummerTimeMonth.July: return "July";
                case SummerTimeMonth.August: return "August";
                case SummerTimeMonth.September: return "September";
                case SummerTimeMonth.October: return "October";
                case SummerTimeMonth.November: return "November";
                case SummerTimeMonth.December: return "December";
            }
            return String.Format("'{0}'", it);
        }
        public static String ToDisplayString(this SummerTimeWeek it)
        {
            switch (it)
            {
                case SummerTimeWeek.First: return "1st";
                case SummerTimeWeek.Second: return "2nd";
                case SummerTimeWeek.Third: return "3rd";
                case SummerTimeWeek.Fourth: return "4th";
                case SummerTimeWeek.Fifth: return "5th";
            }
            return String.Format("'{0}'", it);
        }
    }
    public class StuffSummerTimeSetup : IDstConverter
    {
        public EnableState Enable
        {
            get; set;
        }

        public SummerTimeMonth StartMonth
        {
            get; set;
        }

        public SummerTimeWeek StartWeek
        {
            get; set;
        }

        public SummerTimeDayOfWeek StartDayOfWeek
        {
            get; set;
        }

        public UInt16 StartMinuteOfDay
        {
            get; set;
        }

        public SummerTimeMonth EndMonth
        {
            get; set;
        }

        public SummerTimeWeek EndWeek
        {
            get; set;
        }

        public SummerTimeDayOfWeek EndDayOfWeek
        {
            get; set;
        }

        public UInt16 EndMinuteOfDay
        {
            get; set;
        }

        public UInt16 TimeOffset
        {
            get; set;
        }

        /// <summary>
        /// Returns TimeOffset while daylight time applies and 0 otherwise; the rule is off when
        /// Enable is zero or TimeOffset is 0. The start minute counts as local standard time, so
        /// only timezoneOffset is removed. The end minute counts as daylight time, so TimeOffset is
        /// removed as well. Example: timezoneOffset 60 with StartMinuteOfDay 120 gives 01:00 UTC,
        /// and EndMinuteOfDay 180 with TimeOffset 60 also gives 01:00 UTC.
        /// </summary>
        public UInt16 GetDstOffset(DateTime utc, Int16 timezoneOffset)
        {
            if (Enable == 0 || !(TimeOffset > 0)) return 0;

            var current = utc.AddMinutes(timezoneOffset);
            var start = MakeDate(current.Year, StartMonth, StartWeek, StartDayOfWeek).AddMinutes(StartMinuteOfDay - timezoneOffset);
            var end = MakeDate(current.Year, EndMonth, EndWeek, EndDayOfWeek).AddMinutes(EndMinuteOfDay - timezoneOffset - TimeOffset);

            // A start later in the year than the end means the daylight period wraps over the new
            // year. In that case the offset applies outside [end, start) instead of inside [start,
            // end).
            if (start > end) return start > utc && utc >= end ? (UInt16)0 : TimeOffset;
            else return start <= utc && utc < end ? TimeOffset : (UInt16)0;
        }

        /// <summary>
        /// The first step is dayOffset, the number of days from the first of the month to the
        /// target weekday. For example, a Friday first (5) and a target of 0 gives -5, which wraps
        /// to 2. The week's numeric value minus one then adds whole weeks. While the result's month
        /// number is above the target month, it is moved back seven days. The month value must be 1
        /// to 12 for the DateTime constructor.
        /// </summary>
        private static DateTime MakeDate(Int32 year, SummerTimeMonth dstMonth, SummerTimeWeek dstWeek, SummerTimeDayOfWeek dstDayOfWeek)
        {
            var month = (UInt16)dstMonth;
            var firstOfMonth = new DateTime(year, month, 1, 0, 0, 0, DateTimeKind.Utc);
            var dayOffset = (Int32)dstDayOfWeek - (Int32)firstOfMonth.DayOfWeek;
            while (dayOffset < 0) dayOffset += 7;
            var weekOffset = (UInt16)dstWeek - 1;
            var ret = firstOfMonth.AddDays(weekOffset * 7 + dayOffset);
            while (ret.Month > month) ret = ret.AddDays(-7);
            return ret;
        }
    }
}
