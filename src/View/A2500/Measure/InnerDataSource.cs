/*
 * Pairs a double with a converter and caches the converter's text for that value; the constructor
 * fills it, and UpdateDisplay refreshes it after either changes.
 */
using LanvoNix.View.Parsers;
using System;

namespace LanvoNix.View.A2500.Measure
{
    internal sealed class InnerDataSource
    {
        public double Value { get; private set; }
        public string Display { get; private set; }
        public ProviderSingleAssociated Converter { get; private set; }

        public InnerDataSource(double value, ProviderSingleAssociated conv)
        {
            Value = value;
            Converter = conv;
            UpdateDisplay();
        }

        /// <summary>
        /// The value is narrowed to float before formatting; with no converter, String.Format turns
        /// the null argument into an empty string.
        /// </summary>
        public void UpdateDisplay() => Display = String.Format("{0}", Converter?.FormatHandler((float)Value));
    }
}
