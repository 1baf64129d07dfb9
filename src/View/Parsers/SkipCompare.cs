/*
 * Wraps another parse provider under the IParseSkipComparer interface and forwards parsing and
 * formatting to it unchanged; the static From method builds the wrapper with T inferred from its
 * argument.
 */
namespace LanvoNix.View.Parsers
{
    public static class SkipCompare
    {
        public static SkipCompare<T> From<T>(T inner) where T : IParseProvider { return new SkipCompare<T>(inner); }
    }
    public class SkipCompare<T> : IParseSkipComparer where T : IParseProvider
    {
        private T _inner;

        public T Inner { get { return _inner; } set { _inner = value; } }

        public SkipCompare(T inner)
        {
            _inner = inner;
        }

        public object ParseHandler(object value)
        {
            // A null Inner, possible when T is a reference type, makes both handlers return the
            // value unchanged.
            return (Inner != null) ? Inner.ParseHandler(value) : value;
        }

        public object FormatHandler(object value)
        {
            return (Inner != null) ? Inner.FormatHandler(value) : value;
        }
    }
}
