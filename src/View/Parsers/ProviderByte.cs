/*
 * Parses and formats byte values held between Minimum and Maximum, with an optional Default shown
 * when a value is not a byte; the range getters feed GetTextRange.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderByte : IParseProviderFull
    {
        public byte Minimum { get; set; }
        public byte Maximum { get; set; }
        public Byte? Default { get; set; }

        public ProviderByte(byte minimum, byte maximum) : this(minimum, maximum, null) { }

        public ProviderByte(byte minimum, byte maximum, Byte? @default)
        {
            this.Minimum = minimum;
            this.Maximum = maximum;
            this.Default = @default;
        }

        public object ParseHandler(object value)
        {
            if (value is string)
            {
                var valueStr = (string)value;
                byte valueTmp;
                // Text is tried as a byte first; text a byte cannot hold, like "300", "-5" or
                // "12.7", goes through decimal, is clamped and then cast, so "12.7" gives 12 and
                // "300" gives Maximum. Clamping throws if Minimum exceeds Maximum.
                if (byte.TryParse(valueStr, out valueTmp)) return _ExtensionsParsers.FitToRange(this.Minimum, valueTmp, this.Maximum);
                decimal floatTmp;
                if (decimal.TryParse(valueStr, out floatTmp)) return (byte)_ExtensionsParsers.FitToRangeAlter(this.Minimum, floatTmp, this.Maximum);
            }
            return System.DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is DBNull) return DBNull.Value;
            if (value is byte) { var valByte = (byte)value; return valByte.ToString(); }
            // Non-byte values show Default, or 0 when Default is unset.
            return Default.GetValueOrDefault().ToString();
        }

        public object FitToRangeHandler(object value)
        {
            byte valueTemp = value is byte ? (byte)value : Default.GetValueOrDefault();
            return _ExtensionsParsers.FitToRange(this.Minimum, valueTemp, this.Maximum);
        }

        public string GetDefault() => !Default.HasValue ? null :
            this.FormatHandler(this.Default.Value).ToString();

        /// <summary>
        /// Null means no limit: a Maximum of 255 hides the maximum, and the minimum is hidden only
        /// for the full 0 to 255 range.
        /// </summary>
        public string GetMaxValue() => Maximum == byte.MaxValue ? null :
            this.FormatHandler(this.Maximum).ToString();

        public string GetMinValue() => (Maximum == byte.MaxValue && this.Minimum == 0) ? null :
            this.FormatHandler(this.Minimum).ToString();
    }
}
