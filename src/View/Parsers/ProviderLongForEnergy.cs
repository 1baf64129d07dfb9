/*
 * Parses text into a long bounded by the optional Minimum and Maximum, and formats longs with
 * group separators and no decimals. Text that long.TryParse rejects is tried as a decimal.
 * Anything that is not a string or cannot be parsed gives DBNull. GetMinValue and GetMaxValue show
 * the bounds through the same formatting.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderLongForEnergy : IParseProviderRange
    {
        /// <summary>
        /// Минимальное значение.
        /// </summary>
        public long? Minimum { get; set; } = null;

        /// <summary>
        /// Максимальное значение.
        /// </summary>
        public long? Maximum { get; set; } = null;

        public object ParseHandler(object value)
        {
            // Отрезаем лишнее.
            if (!(value is string str))
            {
                return DBNull.Value;
            }

            if (long.TryParse(str, out long res))
            {
                // An unset bound is replaced by long.MinValue or long.MaxValue before the value is
                // passed to FitToRangeAlter.
                return (long)_ExtensionsParsers.FitToRangeAlter(Minimum ?? long.MinValue, res, Maximum ?? long.MaxValue);
            }
            else if (decimal.TryParse(str, out decimal resDec))
            {
                // This branch is reached for text such as "12.5" or "1,234" that the integer parse
                // rejects but decimal parsing accepts.
                return (long)_ExtensionsParsers.FitToRangeAlter(Minimum ?? long.MinValue, resDec, Maximum ?? long.MaxValue);
            }
            
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if(value is DBNull)
            {
                return DBNull.Value;
            }

            // A non-long value, including null, displays as 0.
            if(!(value is long v))
            {
                v = 0;
            }

            // N0 uses the current culture's group separator. For example, 1234567 becomes
            // "1,234,567" under en-US.
            return $"{v:N0}";
        }

        public object FitToRangeHandler(object value) => value;

        public string GetMaxValue() => Maximum.HasValue ? FormatHandler(Maximum).ToString() : null;
        public string GetMinValue() => Minimum.HasValue ? FormatHandler(Minimum).ToString() : null;
        public string GetDefault() => null;
    }
}
