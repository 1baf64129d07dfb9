/*
 * Formats a float with a standard prefix from Exchange and keeps the total digit count fixed by
 * trimming decimals as the integer part grows.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderSingleStdPrefix : IParseProvider
    {
        public ProviderSingleStdPrefix() : this(0) { }

        public int Factor { get; set; } = 0;
        public int DecimalPlaces { get; set; } = 3;
        public bool UseNegative { get; set; } = false;

        public ProviderSingleStdPrefix(int factor) => Factor = factor;

        public object ParseHandler(object value) => value;

        public object FormatHandler(object value)
        {
            if (value is DBNull) return DBNull.Value;
            var val = value is float ? (float)value : 0;
            // Magnitudes at FactorTera or above, checked before Factor is applied, go straight to
            // scientific notation.
            if (val > 0 && val >= _ExtensionsParsers.FactorTera || (-val) > 0 && (-val) >= _ExtensionsParsers.FactorTera) return val.ToString("0.000E+00");

            var result = _ExtensionsParsers.Exchange(val, Factor, UseNegative);

            // Each pass drops a decimal while the rounded value reaches the next power of ten:
            // with three places, 123.4567 gives 123.5, and 9.9996 rounds to 10.000, so it shows as
            // 10.00.
            int limit = 0, m = 10;
            var origin = result.Item1 >= 0 ? result.Item1 : -result.Item1;
            while (limit < DecimalPlaces)
            {
                if (Math.Round(origin, DecimalPlaces - limit) < m) break;
                limit++;
                m *= 10;
            }
            var src = result.Item1;
            return src.ToString("F" + (DecimalPlaces - limit).ToString()) + result.Item2;
        }
    }
}
