/*
 * Formats float values rounded to DecimalPlaces, keeping DBNull and turning null input into
 * DBNull.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderSingleNullable : IParseProvider
    {
        public ushort DecimalPlaces { get; set; }

        public ProviderSingleNullable(ushort decimalPlaces) => DecimalPlaces = decimalPlaces;

        public object ParseHandler(object value) => value ?? DBNull.Value;

        public object FormatHandler(object value)
        {
            if (value is DBNull) return DBNull.Value;
            // Any other non-float value, null included, shows as empty text.
            if (!(value is float)) return string.Empty;
            var val = (float)value;

            val = (float)Math.Round(val, DecimalPlaces);
            return val.ToString("F" + DecimalPlaces);
        }
    }
}
