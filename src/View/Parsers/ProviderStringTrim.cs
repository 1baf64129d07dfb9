/*
 * Formats strings by removing trailing NUL characters and then surrounding whitespace; other
 * values pass through.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderStringTrim : IParseProvider
    {
        public object ParseHandler(object value) { return value; }

        public object FormatHandler(object value)
        {
            if (value is DBNull)
                return DBNull.Value;

            var fvalue = value as string;
            // NULs are removed first because Trim does not treat '\0' as whitespace.
            return (fvalue != null) ? fvalue?.TrimEnd('\0')?.Trim() : value;
        }
    }
}
