/*
 * Pairs a numeric value with its display text. The text is produced by the given converter when
 * the object is constructed and again on each UpdateDisplay call.
 */
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Measured.Graph
{
    public sealed class InnerDataSource
    {
        #region Constructor

        public InnerDataSource(double value, ProviderSingleAssociated conv)
        {
            Value = value;
            Converter = conv;

            UpdateDisplay();
        }

        #endregion

        #region Public Properties

        public double Value { get; private set; }
        public string Display { get; private set; }
        public ProviderSingleAssociated Converter { get; private set; }

        #endregion

        #region Public Methods
        /// <summary>
        /// Value is narrowed to float before formatting; with a null converter the argument is null
        /// and Display becomes an empty string.
        /// </summary>
        public void UpdateDisplay() => Display = string.Format("{0}", Converter?.FormatHandler((float)Value));

        #endregion
    }
}
