/*
 * Holds a numeric value together with its display text, which is built by an optional converter at
 * construction and rebuilt on each UpdateDisplay call.
 */
using System;
using System.Windows.Forms;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3300E.Graph
{
    public sealed class InnerDataSource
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
        /// Value is narrowed to float first; with a null Converter the argument is null, which
        /// string.Format renders as an empty string.
        /// </summary>
        public void UpdateDisplay() => Display = string.Format("{0}", Converter?.FormatHandler((float)Value));
    }
}
