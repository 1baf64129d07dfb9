/*
 * Stores a fraction while the view shows a percentage. Parsing fits the typed number to
 * Minimum..Maximum, which are therefore in percent units, and divides by 100; formatting
 * multiplies by 100, rounds to DecimalPlaces and prints that many decimals. For example, "12.5" is
 * stored as 0.125, and 0.125 shows as "12.5" with one decimal place. Magnitudes of a billion
 * percent or more use scientific notation.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderSinglePercent : IParseProviderRange
    {
        private const float PERCENT = 100.0f;

        public float Minimum { get; set; }
        public float Maximum { get; set; }
        public ushort DecimalPlaces { get; set; }

        public ProviderSinglePercent(ushort decimalPlaces)
        {
            Minimum = float.MinValue;
            Maximum = float.MaxValue;
            DecimalPlaces = decimalPlaces;
        }

        public ProviderSinglePercent(float minimum, float maximum, ushort decimalPlaces = 1)
        {
            Minimum = minimum;
            Maximum = maximum;
            DecimalPlaces = decimalPlaces;
        }

        public object ParseHandler(object value)
        {
            var tvalue = value as string;
            if (tvalue != null)
            {
                string strTryParseFloat = tvalue;
                float fOut;
                if (float.TryParse(strTryParseFloat, out fOut))
                {
                    var svalue = Minimum.FitToRange(fOut, Maximum);
                    // Range fitting happens on the percent value, before the division.
                    return (svalue / PERCENT);
                }

                string strTryParseDouble = tvalue;
                double dOut;
                if (double.TryParse(strTryParseDouble, out dOut))
                {
                    // The double path runs only when the float reading fails.
                    dOut = (float)_ExtensionsParsers.FitToRange<double>(Minimum, dOut, Maximum);
                    return (dOut / PERCENT);
                }
            }

            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is DBNull)
                return DBNull.Value;

            // FormatHandler multiplies the stored float by 100 to show it in percent units, and
            // shows non-floats as 0.
            var tvalue = (float)((value is float) ? (float)value : 0.0f) * PERCENT;
            if ((tvalue > 0 && tvalue >= 1000000000.0) || (-tvalue > 0 && -tvalue >= 1000000000.0))
                return tvalue.ToString("0.0E+00");
            tvalue = (float)Math.Round((float)tvalue, DecimalPlaces);
            return string.Format("{0}", tvalue.ToString("F" + DecimalPlaces.ToString()));
        }

        public string GetDefault()
        {
            return null;
        }

        public string GetMaxValue()
        {
            // Maximum is in percent units, so it is divided by 100 to cancel the multiplication
            // inside FormatHandler; with Maximum 50 and one decimal place this gives "50.0".
            return (Maximum == float.MaxValue) ? null : FormatHandler(Maximum / PERCENT).ToString();
        }

        public string GetMinValue()
        {
            return (Maximum == float.MaxValue && Minimum == float.MinValue) ? null : FormatHandler(Minimum / PERCENT).ToString();
        }
    }
}
