/*
 * Works out the minute offset from UTC to the device's local time, summer time included, from the
 * main unit's summer time registers and its signed timezone register. BizMainTimeData only reads:
 * the caller transfers its blocks, then MakeStuff decodes them into a StuffMainTimeData. That
 * object's GetTimeOffset compares a UTC instant against the year's summer time start and end, both
 * converted to UTC.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Main
{
    //not UTCTimeData between module and core
    public class StuffMainTimeData : ITimeConverter
    {
        public EnableState SummerTimeEnable { get; set; }
        public SummerTimeMonth StartMonth { get; set; }
        public SummerTimeWeek StartWeek { get; set; }
        public SummerTimeDayOfWeek StartDayOfWeek { get; set; }
        public ushort StartMinuteOfDay { get; set; }
        public SummerTimeMonth EndMonth { get; set; }
        public SummerTimeWeek EndWeek { get; set; }
        public SummerTimeDayOfWeek EndDayOfWeek { get; set; }
        public ushort EndMinuteOfDay { get; set; }
        public ushort SummerTimeOffset { get; set; }

        public short TimezoneOffset { get; set; }

        /// <summary>
        /// Start is given in local standard time, so only the timezone is subtracted; end is in
        /// local summer time, so the summer offset is subtracted too. With timezone 60, summer
        /// offset 60, start minute 120 and end minute 180, both transitions land at 01:00 UTC on
        /// their dates.
        /// </summary>
        public int GetTimeOffset(DateTime utc)
        {
            // SummerTimeOffset is unsigned, so the second test is a check for zero.
            if (SummerTimeEnable == 0 || SummerTimeOffset <= 0) return TimezoneOffset;

            var localTime = utc.AddMinutes(TimezoneOffset);
            var start = MakeDate(localTime.Year, StartMonth, StartWeek, StartDayOfWeek).AddMinutes(StartMinuteOfDay - TimezoneOffset);
            var end = MakeDate(localTime.Year, EndMonth, EndWeek, EndDayOfWeek).AddMinutes(EndMinuteOfDay - TimezoneOffset - SummerTimeOffset);

            //range leaks on one of end side
            if (start > end)
            {
                // When start falls after end within the year, summer time wraps the new year and
                // is active outside the span from end to start rather than inside it.
                if (start > utc && utc >= end) return TimezoneOffset;
                return TimezoneOffset + SummerTimeOffset;
            }
            if (start <= utc && utc < end) return TimezoneOffset + SummerTimeOffset;
            return TimezoneOffset;
        }
        /// <summary>
        /// Returns the dstWeek-th dstDayOfWeek of the month, using the enum values as .NET
        /// DayOfWeek numbers with Sunday as 0. March 2024 starts on a Friday, so Sunday gives fit2
        /// 2, and week 5 gives day 1 + 30, which is March 31. For Sunday week 5 in February 2024
        /// the result is March 3, which is stepped back to February 25.
        /// </summary>
        static DateTime MakeDate(int year, SummerTimeMonth dstMonth, SummerTimeWeek dstWeek, SummerTimeDayOfWeek dstDayOfWeek)
        {
            var month = (ushort)dstMonth;
            var piv = new DateTime(year, month, 1, 0, 0, 0, DateTimeKind.Utc);
            var fit2 = (ushort)dstDayOfWeek - (int)piv.DayOfWeek;
            while (fit2 < 0) fit2 += 7; //fit2: +1 month - 1week
            var adjust = ((ushort)dstWeek - 1) * 7 + fit2;
            var sd = piv.AddDays(adjust);
            while (sd.Month > month) sd = sd.AddDays(-7); //running on +5week unexpectedly
            return sd;
        }
    }
    public sealed class BizMainTimeData : IBizGetter<StuffMainTimeData>
    {
        readonly ModbusBrickMainReadWrite _rwSummerTime;
        readonly ModbusBrickMainReadWrite _rwTimezone;
        public BizMainTimeData()
        {
            _rwSummerTime = new ModbusBrickMainReadWrite(0u, 3001u, 11u); //summer time
            // Reads only the first two registers of the locale range; the timezone is the first of
            // them.
            _rwTimezone = new ModbusBrickMainReadWrite(0u, 3021u, 2u); //locale
        }
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            var list = new[]                       { _rwSummerTime, _rwTimezone };
            foreach (var rw in list)
            {
                foreach (var r in rw.GetReadBlocks()) yield return r;
            }
        }
        public StuffMainTimeData MakeStuff()
        {
            var e = new StuffMainTimeData();
            e.SummerTimeEnable = (EnableState)_rwSummerTime.BlockRead.Buffer[0];
            e.StartMonth = (SummerTimeMonth)_rwSummerTime.BlockRead.Buffer[1];
            e.StartWeek = (SummerTimeWeek)_rwSummerTime.BlockRead.Buffer[2];
            e.StartDayOfWeek = (SummerTimeDayOfWeek)_rwSummerTime.BlockRead.Buffer[3];
            e.StartMinuteOfDay = _rwSummerTime.BlockRead.Buffer[4];
            e.EndMonth = (SummerTimeMonth)_rwSummerTime.BlockRead.Buffer[5];
            e.EndWeek = (SummerTimeWeek)_rwSummerTime.BlockRead.Buffer[6];
            e.EndDayOfWeek = (SummerTimeDayOfWeek)_rwSummerTime.BlockRead.Buffer[7];
            e.EndMinuteOfDay = _rwSummerTime.BlockRead.Buffer[8];
            e.SummerTimeOffset = _rwSummerTime.BlockRead.Buffer[9];

            e.TimezoneOffset = (short)_rwTimezone.BlockRead.Buffer[0]; //signed int (for Germany Timezone problem)

            return e;
        }
    }
}
