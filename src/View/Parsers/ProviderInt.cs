/*
 * Parses text to an int kept inside Minimum..Maximum and formats ints back as plain text. Parsing
 * tries an exact int first, then a decimal reading, and the stored value comes from the range
 * helper FitToRange or FitToRangeAlter. When formatting or range fitting receives something that
 * is not an int, Default fills in. The Get* methods give bound texts for the view, with null
 * meaning the bound is unset.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderInt : IParseProviderFull
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; }
        public int? Default { get; set; }

        /// <summary>
        /// Full int range and no default, so GetMinValue and GetMaxValue return null.
        /// </summary>
        public ProviderInt() :
            this(int.MinValue, int.MaxValue, null)
        { }

        public ProviderInt(int minimum, int maximum) :
            this(minimum, maximum, null)
        {
        }

        public ProviderInt(int minimum, int maximum, int? @default)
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
                string strTryParseInt = tvalue;
                int intOut;
                if (int.TryParse(strTryParseInt, out intOut))
                    return Minimum.FitToRange(intOut, Maximum);

                // Reached for text such as "12.7" or "3000000000" that int.TryParse rejects; the
                // range helper's result is cast back to int.
                string strTryParseDecimal = tvalue;
                decimal decimalOut;
                if (decimal.TryParse(strTryParseDecimal, out decimalOut))
                    return (int)_ExtensionsParsers.FitToRangeAlter(Minimum, decimalOut, Maximum);
            }

            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            switch (value)
            {
                case DBNull _:
                    return DBNull.Value;
                case int intValue:
                    return $"{intValue}";
            }

            // Null and values of other types format as Default, or as "0" when Default is unset.
            return $"{Default ?? 0}";
        }

        public object FitToRangeHandler(object value)
        {
            return Minimum.FitToRange((value is int) ? (int)value : Default ?? 0, Maximum);
        }

        public string GetDefault()
        {
            return (Default.HasValue == false) ? null : FormatHandler(Default.Value).ToString();
        }

        public string GetMaxValue()
        {
            return (Maximum == int.MaxValue) ? null : FormatHandler(Maximum).ToString();
        }

        public string GetMinValue()
        {
            // Null only when both bounds sit at the int extremes, so a custom Maximum alone still
            // makes this return int.MinValue as text.
            return (Maximum == int.MaxValue && Minimum == int.MinValue) ? null : FormatHandler(Minimum).ToString();
        }
    }
}
