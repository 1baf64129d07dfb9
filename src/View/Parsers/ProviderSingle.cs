/*
 * Parses numeric text, which may carry a unit Suffix, into a float fitted to Minimum..Maximum, and
 * formats floats rounded to DecimalPlaces with the suffix appended. With a suffix, every
 * occurrence of it is removed before parsing; without one, the trimmed text is parsed as it
 * stands, and a double reading is tried after the float reading. Default is only set through the
 * four-argument constructor or the property, and it stands in for non-float values when formatting
 * or range fitting.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderSingle : IParseProviderFull
    {
        public string Suffix { get; set; }
        public float Minimum { get; set; }
        public float Maximum { get; set; }
        public ushort DecimalPlaces { get; set; }
        public bool UseSpace { get; set; }
        public float? Default { get; set; }

        /// <summary>
        /// Unbounded range, no suffix and no space, so GetMinValue and GetMaxValue return null.
        /// </summary>
        public ProviderSingle(ushort decimalPlaces)
        {
            Suffix = null;
            UseSpace = false;
            Minimum = float.MinValue;
            Maximum = float.MaxValue;
            DecimalPlaces = decimalPlaces;
        }

        public ProviderSingle(float minimum, float maximum, ushort decimalPlaces = 1)
        {
            Suffix = null;
            UseSpace = false;
            Minimum = minimum;
            Maximum = maximum;
            DecimalPlaces = decimalPlaces;
        }

        public ProviderSingle(float minimum, float maximum, ushort decimalPlaces, float? @default) : this(minimum, maximum, decimalPlaces)
        {
            Default = @default;
        }

        /// <summary>
        /// This is the only constructor that sets a suffix, and by default it adds a space before
        /// it.
        /// </summary>
        public ProviderSingle(string suffix, float minimum, float maximum, ushort decimalPlaces = 1, bool useSpace = true)
        {
            Suffix = suffix;
            UseSpace = useSpace;
            Minimum = minimum;
            Maximum = maximum;
            DecimalPlaces = decimalPlaces;
        }

        public object ParseHandler(object value)
        {
            var tvalue = value as string;
            if (tvalue != null)
            {
                // Có thể chuyển từ string dạng này sang
                // Bỏ phần suffix nếu đúng
                // Sửa for Process Volt PP1 (string.IsNullOrEmpty(Suffix) && ..), nếu Unit === "" && ProviderSingle = "%" thì bị chuyển thành ProviderSinglePercent
                // bằng cách phải ép kiểu ở phần khai báo CreateSingleValue(Lg.Default.Instance["__Measurement_VoltPP_Unit", "V"], LineActive.VoltPP_WARNING_MIN...
                // if phải thêm !string.IsNullOrEmpty return float.TryParse(tvalue.Trim(), out svalue)
                string strTryParseFloatBailSuffix = tvalue;
                float fOut;
                if (string.IsNullOrEmpty(Suffix) && float.TryParse(strTryParseFloatBailSuffix.Trim(), out fOut))
                    return Minimum.FitToRange(fOut, Maximum);

                string strTryParseFloat = tvalue;
                float fOut2;
                // With Suffix "V", "12.3 V" becomes "12.3 " and then "12.3" after Trim.
                if (string.IsNullOrEmpty(Suffix) == false && float.TryParse(strTryParseFloat.Replace(Suffix, "").Trim(), out fOut2))
                    return Minimum.FitToRange(fOut2, Maximum);


                // The double readings run only after the matching float reading fails, and their
                // result is fitted to the range as a double before narrowing to float.
                string strTryParseDoubleBailSuffix = tvalue;
                double dOut;
                if (string.IsNullOrEmpty(Suffix) && double.TryParse(strTryParseDoubleBailSuffix.Trim(), out dOut))
                    return ((float)_ExtensionsParsers.FitToRange<double>(Minimum, dOut, Maximum));

                string strTryParseDouble = tvalue;
                double dOut2;
                if (string.IsNullOrEmpty(Suffix) == false && double.TryParse(strTryParseDouble.Replace(Suffix, "").Trim(), out dOut2))
                    return ((float)_ExtensionsParsers.FitToRange<double>(Minimum, dOut2, Maximum));
            }

            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is DBNull)
                return DBNull.Value;

            value = (value is float) ? (float)value : (Default ?? 0.0f);
            // Values are rounded with Math.Round, whose default midpoint rule is to even, before F
            // prints exactly DecimalPlaces digits.
            value = (float)Math.Round((float)value, DecimalPlaces);
            // With DecimalPlaces 1, UseSpace true and Suffix "V", 12.34f shows as "12.3 V"; a null
            // Suffix adds nothing.
            return string.Format("{0}{1}{2}", ((float)value).ToString("F" + DecimalPlaces.ToString()), (UseSpace) ? " " : "", Suffix ?? string.Empty);
        }

        public object FitToRangeHandler(object value)
        {
            return Minimum.FitToRange((value is float) ? (float)value : Default ?? 0.0f, Maximum);
        }

        public string GetDefault()
        {
            // Boxing the nullable gives a float when Default has a value, so FormatHandler takes
            // its float branch.
            return (Default.HasValue == false) ? null : FormatHandler(Default).ToString();
        }

        public string GetMaxValue()
        {
            return (Maximum == float.MaxValue) ? null : FormatHandler(Maximum).ToString();
        }

        public string GetMinValue()
        {
            return (Maximum == float.MaxValue && Minimum == float.MinValue) ? null : FormatHandler(Minimum).ToString();
        }
    }
}
