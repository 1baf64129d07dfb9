/*
 * Scales a number to a metric prefix so it shows four significant digits, keeping the prefix
 * between two bounds and falling back to zero or scientific text outside them; MetricResult
 * carries the text, the prefix and the decimal exponent. The code reads each prefix's integer
 * value as its power of 1000.
 */
using System;

namespace LanvoNix.View.Parsers.Early
{
    public static class MetricPrefixEx
    {
        public const int UPPER_LIMIT = 3;

        /// <summary>
        /// Gives the symbol of each scaling prefix; any other value, such as NoPrefix or Exponent,
        /// gives an empty string.
        /// </summary>
        public static string ToPrefix(this MetricPrefix it)
        {
            switch (it)
            {
                case MetricPrefix.Kilo: return "k";
                case MetricPrefix.Mega: return "M";
                case MetricPrefix.Giga: return "G";
                case MetricPrefix.Tera: return "T";
                case MetricPrefix.Exa: return "E";
                case MetricPrefix.Zetta: return "Z";
                case MetricPrefix.Milli: return "m";
                case MetricPrefix.Micro: return "μ";
                case MetricPrefix.Nano: return "n";
                case MetricPrefix.Pico: return "p";
            }
            return string.Empty;
        }

        public static MetricResult Format(double value, MetricPrefix macro = MetricPrefix.Giga, MetricPrefix micro = MetricPrefix.Micro)
        {
            if (macro < micro)
            {
                var swap = macro;
                macro = micro;
                micro = swap;
            }

            var v0 = value < 0 ? -value : value;
            // ex0 is the decimal exponent and ex1 is ex0 over 3, floored, clamped to [micro,
            // macro]; rest counts the digits before the point, less one. For 2500: ex0 = 3, ex1 =
            // 1, rest = 0, v1 = 2.5, shown as "2.500".
            var ex0 = (int)Math.Floor(Math.Log10(v0));
            var ex1 = (int)Math.Floor(Math.Log10(v0) / 3.0);
            if (ex1 >= (int)macro + 1) ex1 = (int)macro;
            else if (ex1 <= (int)micro - 1) ex1 = (int)micro;
            var rest = ex0 - (ex1 * 3);
            var v1 = Math.Round(value * Math.Pow(10.0, -ex0), 3) * Math.Pow(10, rest);

            // If rounding the four-digit mantissa gains a digit (999.96 gives 9999.6, which rounds
            // to 10000), the value moves up a prefix when rest is 2 and macro allows, so 999.96
            // becomes "1.000" at ex1 = 1; otherwise one decimal is dropped.
            var v2 = v0 * Math.Pow(10, -ex0 + 3);
            var v3 = (int)Math.Round(v2);
            var v4 = (int)Math.Floor(v2);
            if (v3 != v4 && (int)Math.Log10(v3) != (int)Math.Log10(v4))
            {
                var v5 = rest == 2 && (int)macro > ex1;
                if (v5)
                {
                    ex1++;
                    v1 *= 0.001;
                    rest -= 2;
                }
                else
                {
                    rest++;
                }
            }

            var decimalPlace = 3 - rest;
            // Values that round to zero at the clamped prefix, such as those far below micro, give
            // 0.000 with NoPrefix.
            if (Math.Round(v1, 3) == 0) return new MetricResult
            {
                Value = value,
                Digit = string.Format("{0:f3}", 0.0),
                Exponent = ex0,
                Metric = MetricPrefix.NoPrefix
            };
            // A rest of 6 or more means the value lies far above macro, so it is given in
            // scientific form marked Exponent.
            if (decimalPlace <= -3) return new MetricResult
            {
                Value = value,
                Digit = string.Format("{0:0.000e+0}", value),
                Exponent = ex0,
                Metric = MetricPrefix.Exponent
            };
            
            if (decimalPlace < 0) decimalPlace = 0;
            if (decimalPlace > 3) decimalPlace = 3;
            return new MetricResult
            {
                Value = value,
                Digit = v1.ToString(string.Format("F{0}", decimalPlace)),
                Exponent = ex0,
                Metric = (MetricPrefix)ex1
            };
        }
    }

    public class MetricResult
    {
        public double Value { get; set; }
        public string Digit { get; set; }
        public MetricPrefix Metric { get; set; }
        public int Exponent { get; set; }
    }
}
