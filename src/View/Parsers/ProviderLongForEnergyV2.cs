/*
 * Parses text into a long bounded by the optional Minimum and Maximum, and formats with group
 * separators. Values of at least DIV (10^12) are split over two lines. ParseHandler first removes
 * Environment.NewLine, so the two-line text joins back into one separated number. That number is
 * then accepted by the decimal branch. Anything that is not a string or cannot be parsed gives
 * DBNull.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderLongForEnergyV2 : IParseProviderRange
    {
        /// <summary>
        /// Разделение больших чисел. Сокращение на нули и вывод остатка.
        /// </summary>
        private const long DIV  = 1_000_000_000_000;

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

            // Joining the lines turns "1,234," plus "567,890,123,456" into
            // "1,234,567,890,123,456". long.TryParse rejects that, and decimal.TryParse accepts it
            // under en-US.
            str = str.Replace(Environment.NewLine, string.Empty);

            if (long.TryParse(str, out long res))
            {
                return (long)_ExtensionsParsers.FitToRangeAlter(Minimum ?? long.MinValue, res, Maximum ?? long.MaxValue);
            }
            else if (decimal.TryParse(str, out decimal resDec))
            {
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

            if(!(value is long v))
            {
                v = 0;
            }

            // exp counts whole multiples of DIV. For example, 1234567890123456 gives exp 1234 and
            // remainder 567890123456. That shows as "1,234," then a new line and "567,890,123,456"
            // under en-US. Negative values never split, because exp is then zero or below.
            var exp = v / DIV;
            if (exp > 0)
                return $"{exp:N0},{Environment.NewLine}{(v %DIV):000,000,000,000}";
            else
                return $"{v:N0}";
        }

        public object FitToRangeHandler(object value) => value;

        public string GetMaxValue() => Maximum.HasValue ? FormatHandler(Maximum).ToString() : null;
        public string GetMinValue() => Minimum.HasValue ? FormatHandler(Minimum).ToString() : null;
        public string GetDefault() => null;
    }
}
