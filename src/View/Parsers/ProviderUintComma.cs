using System;
using System.Linq;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Provider for supplying a comma grouped display of uint values
    /// </summary>
    public class ProviderUintComma : IParseProviderRange
    {
        /// <summary>
        /// Minimum value
        /// </summary>
        public uint Minimum { get; set; }
        /// <summary>
        /// Maximum value
        /// </summary>
        public uint Maximum { get; set; }

        /// <summary>
        /// Constructor, requirement miminum max
        /// </summary>
        /// <param name="minimum">Minimum value</param>
        /// <param name="maximum">Maximum value</param>
        public ProviderUintComma(uint minimum, uint maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }
        /// <summary>
        /// Parsing method
        /// </summary>
        /// <param name="value">value to display</param>
        /// <returns>value for modbus</returns>
        public object ParseHandler(object value)
        {
            uint iValue;
            decimal oInit;
            string sValue;

            // Integer text is clamped to Minimum..Maximum directly.
            if ((sValue = value as string) != null && uint.TryParse(sValue, out iValue))
            {
                return _ExtensionsParsers.FitToRange(this.Minimum, iValue, this.Maximum);
            }
            else if ((sValue = value as string) != null && decimal.TryParse(sValue, out oInit))
            {
                return (uint)_ExtensionsParsers.FitToRangeAlter(this.Minimum, oInit, this.Maximum);
            }

            return DBNull.Value;
        }
        /// <summary>
        /// Formatting method
        /// </summary>
        /// <param name="value">data from modbus</param>
        /// <returns>data used to display</returns>
        public object FormatHandler(object value)
        {
            uint iValue;
            // DBNull passes through, and any other non-uint value is shown as "0".
            if (value is DBNull)
                return DBNull.Value;
            else if(!(value is uint))
                iValue = 0;
            else 
                iValue = (uint)value;

            // N0 groups thousands with the current culture's separator, so 1234567 shows as
            // "1,234,567" in English.
            return iValue.ToString("N0");
        }
        /// <summary>
        /// Get styring representation of default value
        /// </summary>
        /// <returns>default value string</returns>
        public string GetDefault()
        {
            return null;
        }

        /// <summary>
        /// Get string representaion of maximum value
        /// </summary>
        /// <returns>maximum value string</returns>
        public string GetMaxValue()
        {
            // A uint converted to Single can never equal Single.MaxValue, so this check never
            // returns null and the maximum is always shown.
            if (this.Maximum == Single.MaxValue)
                return null;
            else
                return FormatHandler(this.Maximum).ToString();
        }

        /// <summary>
        /// Get string representaion of minimum value
        /// </summary>
        /// <returns>minimum value string</returns>
        public string GetMinValue()
        {
            // Single.MinValue is negative and a uint never is, so this condition is always false
            // and the minimum is always shown.
            if (this.Maximum == Single.MaxValue && this.Minimum == Single.MinValue)
                return null;
            else
                return FormatHandler(this.Minimum).ToString();
        }
    }
}
