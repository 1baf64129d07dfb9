/*
 * Parses text into a ulong and formats it with the current culture's group separators. When the
 * integer parse fails, the text is parsed as a decimal and passed to FitToRangeAlter with bounds 0
 * and UInt64.MaxValue. Non-string or unparseable input gives DBNull.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderUlongComma : IParseProviderFull
    {
        public object ParseHandler(object value)
        {
            if (!(value is string str))
            {
                return DBNull.Value;
            }

            // The integer parse rejects group separators, so displayed text such as "1,234" is
            // accepted only by the decimal branch.
            if (ulong.TryParse(str, out ulong res))
            {
                return res;
            }
            else if (decimal.TryParse(str, out decimal resDec))
            {
                return (ulong)_ExtensionsParsers.FitToRangeAlter(decimal.Zero, resDec, new decimal(UInt64.MaxValue));
            }

            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is DBNull)
            {
                return DBNull.Value;
            }

            if (!(value is ulong v))
            {
                v = 0;
            }

            // For example, 1234567 becomes "1,234,567" under en-US. A non-ulong value shows as
            // "0".
            return $"{v:N0}";
        }

        public object FitToRangeHandler(object value) => value;

        public string GetDefault() => null;

        public string GetMaxValue() => null;

        public string GetMinValue() => null;
    }
}
