/*
 * Shows stored DateTime values shifted by a minute offset, plus a daylight-saving offset from an
 * optional converter, and parses text back by removing the fixed offset. For example, an offset of
 * 60 with a DST result of 60 shows a stored 10:00 as 12:00.
 */
using System;
using System.Globalization;
using LanvoNix.Modbus;

namespace LanvoNix.View.Parsers
{
    public class ProviderDateTimeUtc : IParseProvider
    {
        public string Format { get; set; }

        /// <summary>
        /// Offset in minutes, added on display and subtracted on parse.
        /// </summary>
        public short TimezoneOffset { get; set; }

        public IDstConverter DstConverter { get; set; }

        public ProviderDateTimeUtc(string format) : this(format, 0, null) { }

        public ProviderDateTimeUtc(string format, short timezoneOffset) : this(format, timezoneOffset, null) { }

        public ProviderDateTimeUtc(string format, short timezoneOffset, IDstConverter dstConverter)
        {
            this.Format = format;
            this.TimezoneOffset = timezoneOffset;
            this.DstConverter = dstConverter;
        }

        public object ParseHandler(object value)
        {
            if (value is string)
            {
                var valueStr = (string)value;
                DateTime valueDateTime;
                // The exact format is tried first and a general current-culture parse is the
                // fallback; the result is shifted back by the offset.
                if (DateTime.TryParseExact(valueStr, this.Format, null, DateTimeStyles.None, out valueDateTime))
                {
                    // Only TimezoneOffset is taken off here and no DST offset is subtracted, so in
                    // the example above "12:00" parses to 11:00.
                    return valueDateTime.AddMinutes(-TimezoneOffset);
                }
                if (DateTime.TryParse(valueStr, out valueDateTime))
                {
                    return valueDateTime.AddMinutes(-TimezoneOffset);
                }
            }
            return System.DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (!(value is DateTime)) return string.Format("{0}", value);
            var val = (DateTime)value;
            ushort offsetDST;
            try
            {
                // A missing converter, or one that throws ArgumentException, means no DST shift.
                offsetDST = DstConverter?.GetDstOffset(val, TimezoneOffset) ?? 0;
            }
            catch (ArgumentException)
            {
                offsetDST = 0;
            }

            // Only FormatException from a bad Format string is caught; the shifted value then uses
            // its default text form.
            try { return val.AddMinutes(TimezoneOffset + offsetDST).ToString(Format); }
            catch (FormatException) { return val.AddMinutes(TimezoneOffset + offsetDST).ToString(); }
        }
    }
}
