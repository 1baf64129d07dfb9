/*
 * Formats a uint millisecond count as elapsed time to a tenth of a second; parsing returns input
 * unchanged.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderUint2Timespan : IParseProvider
    {
        private const uint MSEC_ROUNDING = 50;

        public object ParseHandler(object value) { return value; }
        public object FormatHandler(object value)
        {
            if (value is DBNull)
                return DBNull.Value;

            // Adding 50 ms rounds the tenth instead of truncating it: 1949 gives "1.9" and 1950
            // gives "2.0".
            var tvalue = TimeSpan.FromMilliseconds((((value is uint) ? (uint)value : 0) + MSEC_ROUNDING));
            // Picks h:mm:ss.f from one hour, m:ss.f from one minute, and s.f otherwise.
            return (tvalue.TotalHours >= 1) ? (int)tvalue.TotalHours + tvalue.ToString(@"\:mm\:ss\.f") : ((tvalue.TotalMinutes >= 1) ? tvalue.ToString(@"m\:ss\.f") : tvalue.ToString(@"s\.f"));
        }
    }
}
