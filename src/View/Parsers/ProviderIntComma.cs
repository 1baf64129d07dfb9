/*
 * Parses and fits ints like a plain int field, but formatting groups thousands with the N0 format
 * of the current culture, so 1234567 shows as "1,234,567" where the group separator is a comma.
 * Parsing tries int and then decimal, passing the result through the FitToRange helpers with
 * Minimum and Maximum. Default is used by FitToRangeHandler and GetDefault, and the Get* methods
 * return null for bounds left at the type extremes.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderIntComma : IParseProviderFull
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; }
        public int? Default { get; set; }

        public ProviderIntComma() :
            this(int.MinValue, int.MaxValue, null)
        { }

        public ProviderIntComma(int minimum, int maximum) :
            this(minimum, maximum, null)
        {
        }

        public ProviderIntComma(int minimum, int maximum, int? @default)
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

                // The decimal fallback catches text with a fraction or beyond int range, such as
                // "1.5"; int.TryParse with default styles also rejects group separators, so
                // formatted text such as "1,234" is read back here.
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
                case int tvalue:
                    return tvalue.ToString("N0");
            }

            // Null and other types show 0 here, not Default.
            return 0.ToString("N0");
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
            return (Maximum == int.MaxValue && Minimum == int.MinValue) ? null : FormatHandler(Minimum).ToString();
        }
    }
}
