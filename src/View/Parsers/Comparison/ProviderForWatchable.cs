/*
 * Turns raw values into display text by runtime type: enums through an extension, strings stripped
 * of trailing NULs and outer whitespace, DateTime in a fixed year-first pattern; other values,
 * empty strings included, come back unchanged, and parsing passes input through.
 */
using System;
using System.Linq;

namespace LanvoNix.View.Parsers.Comparison
{
    public class ProviderForWatchable : IParseProvider
    {
        public object FormatHandler(object value)
        {
            switch (value)
            {
                case Enum e:
                    return e.ToStringIfEnumType();
                case string s:
                    if (string.IsNullOrEmpty(s)) break;
                    return s.TrimEnd('\0').Trim();
                case byte[] b:
                    if (b.Length == 6)
                        return b.Select(f => f.ToString("X2")).Aggregate((f, g) => f + ":" + g);
                    if (b.Length == 4)
                        return b.Select(f => f.ToString()).Aggregate((f, g) => f + "." + g);
                    break;
                case DateTime t:
                    return t.ToString("yyyy-MM-dd HH:mm:ss");
            }
            return value;
        }

        public object ParseHandler(object value) => value;
    }
}
