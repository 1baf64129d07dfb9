/*
 * Parses text to a uint clamped into Minimum..Maximum and formats uints with thousands separators;
 * there is no default.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderUintNumber : IParseProviderRange
    {
        public uint Minimum { get; set; }
        public uint Maximum { get; set; }

        public ProviderUintNumber(uint minimum, uint maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public object ParseHandler(object value)
        {
            long x;
            // Only thousands separators are allowed, so signs, decimals and other unreadable text
            // leave x at 0, which the clamp then raises to Minimum.
            long.TryParse(value.ToString(), System.Globalization.NumberStyles.AllowThousands, null, out x);

            if (x < Minimum)
                x = Minimum;
            if (x > Maximum)
                x = Maximum;

            // Parsing into a long lets values above uint.MaxValue reach the clamp instead of
            // failing outright.
            return (uint)x;
        }

        public object FormatHandler(object value)
        {
            if (value is DBNull)
                return DBNull.Value;

            return (value is uint) ? ((uint)value).ToString("N0") : string.Empty;
        }

        public string GetDefault()
        {
            return null;
        }

        public string GetMaxValue()
        {
            return (Maximum == uint.MaxValue) ? null : FormatHandler(Maximum).ToString();
        }

        public string GetMinValue()
        {
            return (Minimum == uint.MinValue) ? null : FormatHandler(Minimum).ToString();
        }
    }
}
