/*
 * Formats values of one enum type T for display, using the Format delegate when set and the member
 * name otherwise. Parsing returns the input unchanged. FitToRangeHandler lets an optional delegate
 * swap one member for another. GetDefault returns the formatted Default, or null when none is set.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.View.Parsers
{
    public class ProviderEnum<T> : IParseEnum where T : struct, Enum
    {
        public T? Default { get; set; }

        public List<T> ListAllowed { get; set; }
        public Func<T, string> Format { get; set; }
        public Func<T, T> FitToRange{ get; set; }

        public ProviderEnum()
            : this(null, null)
        {}

        public ProviderEnum(T? @default)
            : this(@default, null)
        { }

        public ProviderEnum(Func<T, string> format)
            : this(null, format)
        { }

        public ProviderEnum(T? @default, Func<T, string> format)
        {
            Default = @default;
            Format = format;
        }

        public object ParseHandler(object value) => value;

        public object FormatHandler(object value)
        {
            T t;
            switch (value)
            {
                case DBNull _:
                    return DBNull.Value;
                case T item:
                    t = item;
                    break;
                default:
                    return value;
            }

            // When Format is null or returns null, the text falls back to ToString. An undefined
            // numeric value of T then prints as its number.
            return Format?.Invoke(t) ?? t.ToString();
        }

        public object FitToRangeHandler(object value)
        {
            switch (value)
            {
                case T t:
                    return FitToRange?.Invoke(t) ?? t;
                default:
                    return value;
            }
        }

        /// <summary>
        /// No bounds are reported for an enum, so both queries return null.
        /// </summary>
        public string GetMaxValue() => null;
        public string GetMinValue() => null;

        /// <summary>
        /// Boxing a non-null T? yields a boxed T, so Default matches the case T branch in
        /// FormatHandler.
        /// </summary>
        public string GetDefault() => Default.HasValue ? FormatHandler(Default).ToString() : null;
    }
}
