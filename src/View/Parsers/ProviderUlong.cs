/*
 * Parses text into a ulong and formats it as plain digits with no group separators. When
 * ulong.TryParse rejects the text, such as "-3" or "12.5", it is retried as a decimal. That
 * decimal is passed to FitToRangeAlter with bounds 0 and UInt64.MaxValue. Any other input gives
 * DBNull.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderUlong : IParseProviderFull
    {
        public object ParseHandler(object value)
        {
            switch (value)
            {
                case string str:
                    {
                        if (ulong.TryParse(str, out ulong res))
                        {
                            return res;
                        }
                        else if (decimal.TryParse(str, out decimal resDec))
                        {
                            return (ulong) _ExtensionsParsers.FitToRangeAlter(decimal.Zero, resDec, new decimal(UInt64.MaxValue));
                        }
                        break;
                    }
            }

            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if(value is DBNull)
            {
                return DBNull.Value;
            }

            // A non-ulong value, including null, displays as "0".
            if(!(value is ulong v))
            {
                v = 0;
            }

            return $"{v}";
        }

        /// <summary>
        /// No bounding is done here, and no range or default is reported.
        /// </summary>
        public object FitToRangeHandler(object value) => value;

        public string GetDefault() => null;

        public string GetMaxValue() => null;

        public string GetMinValue() => null;
    }
}
