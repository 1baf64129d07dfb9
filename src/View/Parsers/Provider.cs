/*
 * Wraps delegates as a generic parse provider: Format turns a value into display form, Parse turns
 * display input back, and FitToRange clamps a value, and any of them may be null. Each handler
 * runs its delegate only when the input has the expected runtime type; otherwise it returns the
 * input or, with ForceDefault, the configured default.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public static class Provider
    {
        #region Construct
        
        /// <summary>
        /// Formats with ToString; null never reaches the delegate, because FormatHandler's type
        /// test fails on null.
        /// </summary>
        public static Provider<TValue, string> From<TValue>() =>
            new Provider<TValue, string>(f => f.ToString());

        public static Provider<TValue, string> From<TValue>(Func<TValue, string> format) =>
            new Provider<TValue, string>(format);

        #endregion
    }

    public class Provider<TValue, TDisplay> : IParseProviderFull
    {
        public Func<TValue, TDisplay> Format { get; set; }
        public Func<TDisplay, TValue> Parse { get; set; }
        public Func<TValue, TValue> FitToRange { get; set; }

        public bool ForceDefault { get; set; } = false;
        public TValue DefaultValue { get; set; }
        public TDisplay DefaultDisplay { get; set; }

        /// <summary>
        /// With no delegates, every handler passes input through or returns the defaults.
        /// </summary>
        public Provider() : this(null, null, null) { }

        public Provider(Func<TValue, TDisplay> format) : this(format, null, null) { }

        public Provider(Func<TValue, TDisplay> format, Func<TDisplay, TValue> parse) : this(format, parse, null) { }

        public Provider(Func<TValue, TDisplay> format, Func<TDisplay, TValue> parse, Func<TValue, TValue> fitToRange)
        {
            this.Format = format;
            this.Parse = parse;
            this.FitToRange = fitToRange;
        }

        /// <summary>
        /// With ForceDefault, unmatched input parses to DefaultValue and unmatched values format
        /// to DefaultDisplay.
        /// </summary>
        public object ParseHandler(object value) => value is TDisplay && Parse != null ? Parse((TDisplay)value) :
            (this.ForceDefault ? this.DefaultValue : value);

        public object FormatHandler(object value) => value is TValue && Format != null ? Format((TValue)value) :
            (this.ForceDefault ? this.DefaultDisplay : value);

        /// <summary>
        /// With ForceDefault and no FitToRange delegate, DefaultValue is returned as it is.
        /// </summary>
        public object FitToRangeHandler(object value) => value is TValue && FitToRange != null ? FitToRange((TValue)value) :
            (this.ForceDefault ? (FitToRange != null ? FitToRange(this.DefaultValue) : this.DefaultValue) : value);

        /// <summary>
        /// Returns null, which GetTextRange skips, so no limits are listed for this provider.
        /// </summary>
        public string GetMaxValue()
        {
            return null;
        }

        public string GetMinValue()
        {
            return null;
        }

        public string GetDefault()
        {
            return null;
        }
    }
}
