/*
 * Stores a level as a short count of LevelUnit steps. Parsing divides the typed number by
 * LevelUnit, clamps it to Minimum..Maximum and truncates toward zero, and formatting multiplies
 * back and applies DisplatFormat.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderShortLevel : IParseProviderRange
    {
        public short Minimum { get; set; }
        public short Maximum { get; set; }
        public float LevelUnit { get; set; }
        public string DisplatFormat { get; set; }

        public ProviderShortLevel(short min, short max, float level, string format)
        {
            Minimum = min;
            Maximum = max;
            LevelUnit = level;
            DisplatFormat = format;
        }

        public object ParseHandler(object value)
        {
            float rawValue;
            // Any value is read through its text, and unreadable input counts as 0 rather than
            // DBNull.
            if (!float.TryParse(string.Format("{0}", value), out rawValue))
                rawValue = 0.0f;

            var tvalue = rawValue / LevelUnit;
            if (tvalue < Minimum)
                tvalue = Minimum;
            if (tvalue > Maximum)
                tvalue = Maximum;
            // With LevelUnit 0.5, "3.3" gives 6.6, which becomes 6.
            return (short)tvalue;
        }

        public object FormatHandler(object value)
        {
            if (value is DBNull)
                return DBNull.Value;

            return (value is short) ? ((short)value * LevelUnit).ToString(DisplatFormat) : string.Empty;
        }

        public string GetMaxValue()
        {
            // Bounds are always reported, even at the short extremes.
            return FormatHandler(Maximum).ToString();
        }

        public string GetMinValue()
        {
            return FormatHandler(Minimum).ToString();
        }

        public string GetDefault()
        {
            return null;
        }
    }
}
