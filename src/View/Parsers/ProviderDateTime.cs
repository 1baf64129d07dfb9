/*
 * Converts between DateTime and text using a custom format string, with a general parse as
 * fallback.
 */
using System;
using System.Globalization;

namespace LanvoNix.View.Parsers
{
    public class ProviderDateTime : IParseProvider
    {
        public string Format { get; set; }

        public ProviderDateTime(string format) { this.Format = format; }

        public object ParseHandler(object value)
        {
            if (value is string)
            {
                var valueStr = (string)value;
                DateTime valueDateTime;
                // A null provider means the current culture is used; text that matches neither
                // parse gives DBNull.
                if (DateTime.TryParseExact(valueStr, this.Format, null, DateTimeStyles.None, out valueDateTime))
                {
                    return valueDateTime;
                }
                if (DateTime.TryParse(valueStr, out valueDateTime))
                {
                    return valueDateTime;
                }
            }
            return System.DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            // Non-DateTime values are shown as text, and null as an empty string.
            if (!(value is DateTime)) return string.Format("{0}", value);
            var val = (DateTime)value;
            // An invalid Format string makes ToString throw, and the default text form is used
            // instead.
            try { return val.ToString(Format); }
            catch { return val.ToString(); }
        }
    }
}
