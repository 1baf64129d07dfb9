using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderRaw<T> : IParseProviderFull where T : IConvertible, IComparable
    {
        /// <summary>
        /// Формат вывода.
        /// </summary>
        public string   FormatString { get; set; } = null;

        public ProviderRaw() {}

        public object ParseHandler(object value)
        {
            switch (value)
            {
                case DBNull _:
                    return default(T);
                case T t:
                    return t;
                case IConvertible conv:
                    try
                    {
                        return conv.ToType(typeof(T), null);
                    }
                    catch
                    {
                        return default(T);
                    }
                default:
                    return default(T);
            }
        }

        public object FormatHandler(object value)
        {
            switch (value)
            {
                case T t:
                    return string.IsNullOrEmpty(FormatString) ? $"{t}" : string.Format("{0:" + FormatString + "}", t);
                default:
                    return string.IsNullOrEmpty(FormatString) ? $"{default(T)}" : string.Format("{0:" + FormatString + "}", default(T));
            }
        }

        public object FitToRangeHandler(object value) => ParseHandler(value);

        public string GetDefault() => null;
        public string GetMaxValue() => null;
        public string GetMinValue() => null;
    }
}
