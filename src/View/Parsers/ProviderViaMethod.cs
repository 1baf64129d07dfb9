/*
 * Adapts two caller-supplied delegates to the parse provider shape. Each handler calls its
 * delegate, and a null delegate leaves the value unchanged, so the parameterless form passes
 * everything through.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderViaMethod : IParseProvider
    {
        public Func<object, object> MethodParse { get; set; }
        public Func<object, object> MethodFormat { get; set; }

        public ProviderViaMethod() :
            this(null, null)
        {
        }

        public ProviderViaMethod(Func<object, object> methodParse, Func<object, object> methodFormat)
        {
            MethodParse = methodParse;
            MethodFormat = methodFormat;
        }

        public object ParseHandler(object value) { return (MethodParse == null) ? value : MethodParse(value); }
        public object FormatHandler(object value) { return (MethodFormat == null) ? value : MethodFormat(value); }
    }
}
