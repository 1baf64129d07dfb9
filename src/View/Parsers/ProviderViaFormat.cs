/*
 * Formats any value through a composite format string with the value as {0}; parsing returns input
 * unchanged.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderViaFormat : IParseProvider
    {
        public string Format { get; set; }
        public string DefaultText { get; set; }

        public ProviderViaFormat(string format, string defaultText = null)
        {
            Format = format;
            DefaultText = defaultText;
        }

        public object ParseHandler(object value) { return value; }
        public object FormatHandler(object value)
        {
            // Without DefaultText, DBNull and a missing Format both return the value itself.
            if (DefaultText == null)
            {
                if (value == DBNull.Value)
                    return value;
                if (string.IsNullOrEmpty(Format))
                    return value;
            }
            else
            {
                // With DefaultText set, it stands in for DBNull: Format "{0} ms" and DefaultText
                // "--" show "-- ms".
                if (value == DBNull.Value || string.IsNullOrEmpty(Format))
                    return string.Format(Format, DefaultText);
            }

            return string.Format(Format, value);
        }
    }
}
