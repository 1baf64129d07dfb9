/*
 * Parses text to a short fitted into Minimum..Maximum and formats shorts as plain text, also
 * carrying an Annotation string for the view. Parsing tries short first and then decimal; when
 * both fail, ParseMode picks between DBNull (the Bypass default) and a fallback value. Default
 * stands in for non-short values in formatting and range fitting. The Get* methods expose bound
 * and default texts and return null for unset ones.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderShort : IParseProviderFull, IParseAnnotation
    {
        public short Minimum { get; set; }
        public short Maximum { get; set; }
        public short? Default { get; set; }
        
        public string Annotation { get; set; }

        public ProviderShort(short minimum, short maximum) :
            this(minimum, maximum, null)
        {
        }

        /// <summary>
        /// Starts as Bypass, so unparsable input becomes DBNull unless a caller switches the mode.
        /// </summary>
        public ProviderParseType ParseMode { get; set; } = ProviderParseType.Bypass;

        public ProviderShort(short minimum, short maximum, short? @default)
        {
            Minimum = minimum;
            Maximum = maximum;
            Default = @default;
        }

        public object ParseHandler(object value)
        {
            var tvalue = value as string;
            if (tvalue != null)
            {
                string strTryParseShort = tvalue;
                short shortOut;
                if (short.TryParse(strTryParseShort, out shortOut))
                    return Minimum.FitToRange(shortOut, Maximum);

                // Catches text that short.TryParse rejects, such as "2.5" or "40000"; the range
                // helper's result is cast to short.
                string strTryParseDecimal = tvalue;
                decimal decimalOut;
                if (decimal.TryParse(strTryParseDecimal, out decimalOut))
                    return (short)_ExtensionsParsers.FitToRangeAlter(Minimum, decimalOut, Maximum);
            }

            // Reached only when the input is not a string or neither parse succeeds. UseDefault and
            // Digits_UseDefault both fall back to Default, or to Minimum when no default is set.
            switch (ParseMode)
            {
                case ProviderParseType.UseDefault:
                case ProviderParseType.Digits_UseDefault:
                    return Default ?? Minimum;
                case ProviderParseType.Bypass:
                    return DBNull.Value;
            }

            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is DBNull)
                return DBNull.Value;

            // A boxed int or any other type is not a short here, so it formats as Default or 0.
            return string.Format("{0}", (value is short) ? (short)value : Default ?? 0);
        }

        public object FitToRangeHandler(object value)
        {
            return Minimum.FitToRange((value is short) ? (short)value : Default ?? 0, Maximum);
        }

        public string GetDefault()
        {
            return (Default.HasValue == false) ? null : FormatHandler(Default.Value).ToString();
        }

        public string GetMaxValue()
        {
            return (Maximum == short.MaxValue) ? null : FormatHandler(Maximum).ToString();
        }

        public string GetMinValue()
        {
            // Null only when both bounds sit at the short extremes.
            return (Maximum == short.MaxValue && Minimum == short.MinValue) ? null : FormatHandler(Minimum).ToString();
        }
    }
}
