/*
 * Stores a scaled int for a value shown with a fixed number of decimals. Parsing multiplies the
 * typed decimal by _ExtensionsParsers.GetPower(Exponent) and fits it to Minimum..Maximum, and
 * formatting divides by the same power and prints Exponent decimal places. For example, if the
 * power is 100 with Exponent 2, "12.34" is stored as 1234 and 1234 shows as "12.34". Default
 * replaces non-int values when formatting or range fitting.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderIntExponent : IParseProviderFull
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; }
        public int Exponent { get; set; }
        public int? Default { get; set; }

        public ProviderIntExponent(int exponent) :
            this(int.MinValue, int.MaxValue, exponent, null)
        { }

        public ProviderIntExponent(int minimum, int maximum, int exponent) :
            this(minimum, maximum, exponent, null)
        {
        }

        public ProviderIntExponent(int minimum, int maximum, int exponent, int? @default)
        {
            Minimum = minimum;
            Maximum = maximum;
            Exponent = exponent;
            Default = @default;
        }

        public object ParseHandler(object value)
        {
            var tvalue = value as string;
            if (tvalue != null)
            {
                // Chỉ decimal mới hiểu để '.' thay cho ','
                string strTryParseDecimal = tvalue;
                decimal decimalOut;
                if (decimal.TryParse(strTryParseDecimal, out decimalOut))
                {
                    var power = _ExtensionsParsers.GetPower(Exponent);
                    // Scaling happens before range fitting, so Minimum and Maximum are in stored
                    // units, not displayed units; the helper's result is cast to int.
                    return (int)_ExtensionsParsers.FitToRangeAlter(Minimum, decimalOut * power, Maximum);
                }
            }

            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is DBNull)
                return DBNull.Value;

            var tvalue = ((value is int) ? (int)value : Default ?? 0);
            var power = _ExtensionsParsers.GetPower(Exponent);
            // The 1.0 factor makes this a double division so the fractional part survives.
            var num = 1.0 * tvalue / power;

            // Exponent also sets the decimal count of the F format, keeping display and scaling
            // consistent.
            return num.ToString("F" + Exponent.ToString());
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
