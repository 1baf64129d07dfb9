/*
 * Maps decimal text to a scaled long and back. Parsing multiplies by GetPower(Exponent) before
 * FitToRangeAlter with Minimum and Maximum, and formatting divides by the same power in decimal
 * arithmetic. UseComma picks the N format, which adds group separators, over the plain F format;
 * both print Exponent decimals. There is no default, so GetDefault always returns null.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderLongExponent : IParseProviderRange
    {
        public long Minimum { get; set; }
        public long Maximum { get; set; }
        public ushort Exponent { get; set; }
        public bool UseComma { get; set; }

        public ProviderLongExponent()
            : this(long.MinValue, long.MaxValue, 0, false)
        { }

        public ProviderLongExponent(ushort exponent, bool useComma = false)
            : this(long.MinValue, long.MaxValue, exponent, useComma)
        { }

        public ProviderLongExponent(long minimum, long maximum, ushort exponent, bool useComma = false)
        {
            Minimum = minimum;
            Maximum = maximum;
            Exponent = exponent;
            UseComma = useComma;
        }

        public object ParseHandler(object value)
        {
            var tvalue = value as string;
            if (tvalue != null)
            {
                string strTryParseDecimal = tvalue;
                decimal decimalOut;
                if (decimal.TryParse(strTryParseDecimal, out decimalOut))
                {
                    var power = _ExtensionsParsers.GetPower(Exponent);
                    // Bounds apply to the scaled long, so with a power of 100 a stored limit of
                    // 1234 shows as "12.34".
                    return (long)_ExtensionsParsers.FitToRangeAlter(Minimum, decimalOut * power, Maximum);
                }
            }

            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is DBNull)
                return DBNull.Value;

            // Anything other than a boxed long, including an int, formats as zero.
            var tvalue = ((value is long) ? (long)value : 0);
            var group = UseComma ? "N" : "F";
            var power = _ExtensionsParsers.GetPower(Exponent);
            var num = Decimal.One * tvalue / power;

            return num.ToString(group + Exponent.ToString());
        }

        public string GetMaxValue()
        {
            return (Maximum == long.MaxValue) ? null : FormatHandler(Maximum).ToString();
        }

        public string GetMinValue()
        {
            // Unlike the int providers, each bound is checked on its own here.
            return (Minimum == long.MinValue) ? null : FormatHandler(Minimum).ToString();
        }

        public string GetDefault()
        {
            return null;
        }
    }
}
