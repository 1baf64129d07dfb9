/*
 * Shared helpers for the parse providers: range clamping for the byte and double providers, prefix
 * scaling for ProviderSingleStdPrefix, powers of ten, and GetTextRange, which joins a provider's
 * limits and parameters into text of several lines.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.View.Parsers
{
    public static class _ExtensionsParsers
    {
        /// <summary>
        /// Magnitudes at or above this threshold take the T prefix in Exchange and
        /// MakeMetricPrefix.
        /// </summary>
        public const double FactorTera = 999999995904.0;

        public const double FactorGiga = 1000000000.0;
        public const double FactorMega = 1000000.0;
        public const double FactorKilo = 1000.0;
        public const double FactorNormal = 1.0;
        public const double FactorMilli = 0.001f;
        const string PrefixTera = "T";
        const string PrefixGiga = "G";
        const string PrefixMega = "M";
        const string PrefixKilo = "k";
        const string PrefixMilli = "m";

        /// <summary>
        /// Returns null for a null range or when no line is made. Each getter is called once for
        /// the blank test and again for the text, and blank or null results are left out.
        /// </summary>
        public static string GetTextRange(this IParseProviderRange range)
        {
            if (range == null) return null;
            var list = new List<string>();
            if (!String.IsNullOrWhiteSpace(range.GetMinValue()))
                list.Add(string.Format("Minimum: {0}", range.GetMinValue()));
            if (!String.IsNullOrWhiteSpace(range.GetMaxValue()))
                list.Add(string.Format("Maximum: {0}", range.GetMaxValue()));
            if (!String.IsNullOrWhiteSpace(range.GetDefault()))
                list.Add(string.Format("Default: {0}", range.GetDefault()));
            if (range is IParseProviderParameters)
            {
                var parameterRange = (IParseProviderParameters)range;
                foreach (var item in parameterRange.GetParameters())
                    list.Add((item.Key + ": " + item.Value));
            }

            if (list.Count <= 0) return null;
            return String.Join(Environment.NewLine, list);
        }

        /// <summary>
        /// Multiplies in int, so zero or negative exponents give 1 and exponents above 9 go past
        /// int's range.
        /// </summary>
        public static int GetPower(int exponent)
        {
            int power = 1;
            for (var loop = 0; loop < exponent; loop++) power *= 10;
            return power;
        }

        /// <summary>
        /// Clamps src into [min, max] by CompareTo, e.g. (0, 12, 10) gives 10; min greater than max
        /// throws ArgumentException, and equal bounds return that bound.
        /// </summary>
        public static T FitToRange<T>(this T min, T src, T max)
            where T : struct, IComparable
        {
            if (min.CompareTo(max) > 0) throw new ArgumentException();

            if (src.CompareTo(min) < 0) src = min;
            else if (src.CompareTo(max) > 0) src = max;
            return src;
        }

        /// <summary>
        /// The same clamp for decimal, so input too large for the target type is range-checked
        /// before the cast.
        /// </summary>
        public static decimal FitToRangeAlter(decimal min, decimal src, decimal max)
        {
            if (min > max) throw new ArgumentException();

            if (src < min) src = min;
            else if (src > max) src = max;
            return src;
        }

        /// <summary>
        /// Scales result by 10^factor, then divides by the largest threshold the magnitude reaches
        /// and returns the quotient with its symbol: 1500 gives (1.5, "k") at factor 0 and (1.5,
        /// "") at factor -3. With useNegative, magnitudes below 1 are divided by the milli factor,
        /// so 0.25 gives about (250, "m"). Zero and the sign pass through unchanged.
        /// </summary>
        public static System.Tuple<double, string> Exchange(double result, int factor, bool useNegative = false)
        {
            var finalResult = result * PowerOfTen(factor);
            string prefix = string.Empty;
            var src = finalResult >= 0 ? finalResult : -finalResult;
            if (src == 0) { }
            else if (src >= FactorTera)
            {
                finalResult /= FactorTera;
                prefix = PrefixTera;
            }
            else if (src >= FactorGiga)
            {
                finalResult /= FactorGiga;
                prefix = PrefixGiga;
            }
            else if (src >= FactorMega)
            {
                finalResult /= FactorMega;
                prefix = PrefixMega;
            }
            else if (src >= FactorKilo)
            {
                finalResult /= FactorKilo;
                prefix = PrefixKilo;
            }
            else if (useNegative && src < 1.0f)
            {
                finalResult /= FactorMilli;
                prefix = PrefixMilli;
            }
            return new Tuple<double, string>(finalResult, prefix);
        }

        /// <summary>
        /// Uses the same thresholds as Exchange but returns the divisor and symbol instead of the
        /// scaled value, leaving the division to the caller; zero, and magnitudes below the kilo
        /// threshold that do not take milli, give factor 1 and no symbol.
        /// </summary>
        public static void MakeMetricPrefix(double result, int powers, bool useMilli, out double factor, out string prefix)
        {
            var finalResult = result * PowerOfTen(powers);
            var src = Math.Abs(finalResult);

            if (src == 0)
            {
                factor = FactorNormal;
                prefix = string.Empty;
            }
            else if (src >= FactorTera)
            {
                factor = FactorTera;
                prefix = PrefixTera;
            }
            else if (src >= FactorGiga)
            {
                factor = FactorGiga;
                prefix = PrefixGiga;
            }
            else if (src >= FactorMega)
            {
                factor = FactorMega;
                prefix = PrefixMega;
            }
            else if (src >= FactorKilo)
            {
                factor = FactorKilo;
                prefix = PrefixKilo;
            }
            else if (useMilli && src < 1.0f)
            {
                factor = FactorMilli;
                prefix = PrefixMilli;
            }
            else
            {
                factor = FactorNormal;
                prefix = string.Empty;
            }
        }

        /// <summary>
        /// Builds 10^v by repeated multiplication or division, so 0 gives 1 and -2 gives 0.01, up
        /// to floating rounding.
        /// </summary>
        internal static double PowerOfTen(int v)
        {
            double ret = 1;

            if (v > 0)
            {
                for (int loop = 0; loop < v; loop++)
                    ret *= 10;
            }

            if (v < 0)
            {
                for (int loop = 0; loop < -v; loop++)
                    ret /= 10;
            }

            return ret;
        }
    }
}
