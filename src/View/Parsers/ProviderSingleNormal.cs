/*
 * Parses text to a float fitted to Minimum..Maximum through the FitToRange helper, trying float
 * and then double, and formats floats with the plain general format of the current culture. When
 * parsing fails, ParseMode picks DBNull (the Bypass default) or a fallback of Default or Minimum.
 * Default is only set through its property, and it also stands in for non-float values during
 * formatting.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderSingleNormal : IParseProviderRange
    {
        public float Minimum { get; set; }
        public float Maximum { get; set; }
        public float? Default { get; set; }
        public ProviderParseType ParseMode { get; set; } = ProviderParseType.Bypass;

        public ProviderSingleNormal(float minimum, float maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public object ParseHandler(object value)
        {
            var tvalue = value as string;
            if (tvalue != null)
            {
                string strTryParseFloat = tvalue;
                float fOut;
                if (float.TryParse(strTryParseFloat, out fOut))
                    return Minimum.FitToRange(fOut, Maximum);

                string strTryParseDouble = tvalue;
                double dOut;
                // The double reading runs only when float.TryParse fails, and it narrows its
                // fitted result to float.
                if (double.TryParse(strTryParseDouble, out dOut))
                    return (float)_ExtensionsParsers.FitToRange<double>(Minimum, dOut, Maximum);
            }

            // Reached when input is not a string or cannot be parsed. UseDefault and
            // Digits_UseDefault return Default, or Minimum when it is unset.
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

            // No fixed decimal count is applied, so 0.1f shows as "0.1" and 1e10f in exponent
            // form.
            return string.Format("{0}", (value is float) ? (float)value : (Default ?? 0.0f));
        }

        public string GetDefault()
        {
            return (Default.HasValue == false) ? null : FormatHandler(Default.Value).ToString();
        }

        public string GetMaxValue()
        {
            return (Maximum == float.MaxValue) ? null : FormatHandler(Maximum).ToString();
        }

        public string GetMinValue()
        {
            // Null only when both bounds sit at the float extremes.
            return (Maximum == float.MaxValue && Minimum == float.MinValue) ? null : FormatHandler(Minimum).ToString();
        }
    }
}
