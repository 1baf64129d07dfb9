using System;
using System.Linq;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// ProviderUintFormat provide a format for uint. 
    /// </summary>
    public class ProviderUintFormat : IParseProviderRange
    {
        /// <summary>
        /// Minimum value
        /// </summary>
        public uint Minimum { get; set; }
        /// <summary>
        /// Maximumm value
        /// </summary>
        public uint Maximum { get; set; }
        /// <summary>
        /// String format
        /// </summary>
        public string Format { get; set; }
        /// <summary>
        /// Contructor
        /// </summary>
        /// <param name="minimum"></param>
        /// <param name="maximum"></param>
        /// <param name="format"></param>
        public ProviderUintFormat(uint minimum, uint maximum, string format)
        {
            Minimum = minimum;
            Maximum = maximum;
            Format = format;
        }
        /// <summary>
        /// Parsing to data
        /// </summary>
        /// <param name="value">value to convert</param>
        /// <returns>data</returns>
        public object ParseHandler(object value)
        {
            string sValue = value as string;
            if (sValue != null)
            {
                // Empty text is returned as an empty string, not as DBNull, so a cleared field can
                // be told apart from invalid input.
                if (sValue == string.Empty)
                    return string.Empty;
                uint iValue;
                decimal oInit;
                // Integer text is clamped to Minimum..Maximum.
                if (uint.TryParse(sValue, out iValue))
                {
                    if (iValue < this.Minimum) iValue = this.Minimum;
                    else if (iValue > this.Maximum) iValue = this.Maximum;
                    return iValue;
                }
                else if (decimal.TryParse(sValue, out oInit))
                {
                    if (oInit < this.Minimum) oInit = this.Minimum;
                    else if (oInit > this.Maximum) oInit = this.Maximum;
                    return (uint)(oInit);
                }
            }

            // Anything else, including non-numeric text and non-string input, yields DBNull.
            return DBNull.Value;
        }
        /// <summary>
        /// Formatting from data to showing
        /// </summary>
        /// <param name="value">value from data to format</param>
        /// <returns>treated data for showing</returns>
        public object FormatHandler(object value)
        {
            uint iValue;
            if (value is DBNull)
                return DBNull.Value;
            else if (!(value is uint))
            {
                // A non-uint value shows as blank, unlike other providers that fall back to zero.
                return string.Empty;
            }
            else
            {
                iValue = (uint)value;
                // If Format is not a valid numeric format, the plain number is shown instead of
                // failing.
                try
                {
                    return iValue.ToString(this.Format);
                }
                catch (FormatException)
                {
                    return iValue.ToString();
                }
            }
        }
        /// <summary>
        /// Maximum value
        /// </summary>
        /// <returns>value string</returns>
        public string GetMaxValue()
        {
            // A Maximum of uint.MaxValue means no upper limit, so no maximum text is shown.
            if (this.Maximum == uint.MaxValue)
                return null;
            else
                return FormatHandler(this.Maximum).ToString();
        }
        /// <summary>
        /// Minimum value string
        /// </summary>
        /// <returns>Value string</returns>
        public string GetMinValue()
        {
            // The minimum is hidden only when the full uint range is in use.
            if (this.Maximum == uint.MaxValue && this.Minimum == uint.MinValue)
                return null;
            else
                return FormatHandler(this.Minimum).ToString();
        }

        /// <summary>
        /// Not used
        /// </summary>
        /// <returns>null always return</returns>
        public string GetDefault()
        {
            return null;
        }
    }
}
