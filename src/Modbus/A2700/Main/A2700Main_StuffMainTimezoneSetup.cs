/*
 * Holds the time-zone and summer-time rule and computes the offset, in minutes, to add to a UTC
 * instant. GetTimeOffset builds the summer-time start and end for the local year through MakeDate,
 * moves both into UTC, and checks which side of them the instant lies on.
 */
using System;

namespace LanvoNix.Modbus.A2700.Main
{
	public static class StuffMainTimezoneSetupEx
	{
		public static string ToDisplayString(this SummerTimeMonth it)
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
				default: return string.Format("'{0}'", it);
			}
		}

		public static string ToDisplayString(this SummerTimeWeek it)
		{
			switch (it)
			{
				case SummerTimeWeek.First: return "1st";
				case SummerTimeWeek.Second: return "2nd";
				case SummerTimeWeek.Third: return "3rd";
				case SummerTimeWeek.Fourth: return "4th";
				case SummerTimeWeek.Fifth: return "5th";
				default: return string.Format("'{0}'", it);
			}
		}
	}

	public class StuffMainTimezoneSetup
		: ITimeConverter
	{
		public short TimezoneOffset { get; set; }
		public EnableState SummerTimeEnable { get; set; }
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
		/// The start is given in standard local time and the end in summer time, so the end also
		/// subtracts TimeOffset. For example, with TimezoneOffset 60, TimeOffset 60 and end minute
		/// 180, the end is 01:00 UTC on the end date. If the start is after the end, the period
		/// wraps over the new year, so only [end, start) is standard time.
		/// </summary>
		public int GetTimeOffset(DateTime utc) {
			if (SummerTimeEnable == EnableState.Disable || TimeOffset <= 0)
				return TimezoneOffset;
			
			// convert time with time zone offset
			var local = utc.AddMinutes(TimezoneOffset);

			// build DST start Date
			var start = MakeDate(local.Year, StartMonth, StartWeek, StartDayOfWeek).AddMinutes(StartMinuteOfDay-TimezoneOffset);
			
			// build DST end Date
			var end = MakeDate(local.Year, EndMonth, EndWeek, EndDayOfWeek).AddMinutes(EndMinuteOfDay- TimezoneOffset - TimeOffset);
			
			if (start > end) {
				// Time offset for southern hemisphere 
				return start > utc && utc >= end ? TimezoneOffset : TimezoneOffset + TimeOffset;
			} else {
				// Time offset for northern hemisphere
				return start <= utc && utc < end ? TimezoneOffset + TimeOffset : TimezoneOffset;
			}
		}
		
		/// <summary>
		/// Returns the Nth chosen weekday of a month at midnight UTC, matching the day of week
		/// against System.DayOfWeek numbering. For example, for March 2024, weekday 0 and week 5:
		/// the 1st is a Friday (5), so d = 2 and t = March 1 + 30 days = March 31. A date that runs
		/// past the month end steps back one week.
		/// </summary>
		private static DateTime MakeDate(int year, SummerTimeMonth dstMonth, SummerTimeWeek dstWeek, SummerTimeDayOfWeek dstDayOfWeek)
		{
			var m = (ushort)dstMonth;
			// find day of week of specified week
			var t = new DateTime(year, m, 1, 0, 0, 0, DateTimeKind.Utc);
			var d = (ushort)dstDayOfWeek - (int)t.DayOfWeek;
			if (d < 0)
				d += 7;
			var w = (int)dstWeek - 1;
			t = t.AddDays(w * 7 + d);
			while (t.Month != m) {
				t = t.AddDays(-7);
			}
			return t;
		}
	}
}
