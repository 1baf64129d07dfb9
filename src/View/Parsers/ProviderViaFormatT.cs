using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Supply the generic for ProviderType class
    /// </summary>
    public static class ProviderViaFormatT
    {
        /// <summary>
        /// Lets the compiler infer both type arguments from the value and the delegate.
        /// </summary>
        public static ProviderViaFormatT<TData, TDisplay> FromFormatter<TData, TDisplay>(TData iValue, Func<TData, TDisplay> formatter)
        {
            return new ProviderViaFormatT<TData, TDisplay>(iValue, formatter);
        }
    }

    /// <summary>
    /// Provide a call to the general Method with suppling the formatting method
    /// </summary>
    /// <typeparam name="TData">Data type parameter</typeparam>
    /// <typeparam name="TDisplay">Display Type parameter</typeparam>
    public class ProviderViaFormatT<TData, TDisplay> : IParseProvider
    {
        /// <summary>
        /// Value used as result of parse operation
        /// </summary>
        public TData InitialValue { get; set; }
        /// <summary>
        /// Delegate to formatting data to user data
        /// </summary>
        public Func<TData, TDisplay> Format { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="iValue">value for Parse operation</param>
        /// <param name="methodFormat">method to format</param>
        public ProviderViaFormatT(TData iValue, Func<TData, TDisplay> methodFormat)
        {
            InitialValue = iValue;
            Format = methodFormat;
        }

        /// <summary>
        /// Parsert operation
        /// </summary>
        /// <param name="value">user information</param>
        /// <returns>data information</returns>
        public object ParseHandler(object value)
        {
            // Parsing ignores the typed text and always returns the fixed InitialValue.
            return this.InitialValue;
        }

        /// <summary>
        /// Formatting operation
        /// </summary>
        /// <param name="value">data information</param>
        /// <returns>user information</returns>
        public object FormatHandler(object value)
        {
            // A value of the wrong type is shown as InitialValue instead.
            if (value is TData && Format != null)
                return Format((TData)value);
            // This line runs even when Format is null, so a null Format throws here.
            return Format(InitialValue);
        }
    }
}
