/*
 * Formats a string array by passing each element through TextFormat as argument {0} and joining
 * the results with Seperator. Parsing returns input unchanged, and values that are not arrays
 * format as DBNull.
 */
using System;
using System.Linq;

namespace LanvoNix.View.Parsers
{
    public class ProviderStringArray : IParseProvider
    {
        public string TextFormat { get; set; }
        public string Seperator { get; set; }

        public ProviderStringArray(string format, string seperator)
        {
            TextFormat = format;
            Seperator = seperator;
        }

        public object ParseHandler(object value) { return value; }

        public object FormatHandler(object value)
        {
            var fvalue = value as string[];
            // An empty array yields an empty string; a one-element array returns only
            // that element.
            return (fvalue != null) ? string.Join(Seperator, fvalue.Select(f => string.Format(TextFormat, f))) : DBNull.Value;
        }
    }
}
