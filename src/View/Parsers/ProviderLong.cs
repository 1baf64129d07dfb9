using System;
using System.Linq;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Provider for parsing and formatting long values
    /// </summary>
    public class ProviderLong : IParseProviderFull
    {
        /// <summary>
        /// Parsing operation from display to data
        /// </summary>
        /// <param name="value">value from display</param>
        /// <returns>data for modbus</returns>
        public object ParseHandler(object value)
        {
            long iValue;
            decimal oInit;
            string sValue;
            // Integer text is accepted as it is, over the full long range.
            if ((sValue = value as string) != null && long.TryParse(sValue, out iValue))
            {
                return iValue;
            }
            else if ((sValue = value as string) != null && decimal.TryParse(sValue, out oInit))
            {
                return (long)_ExtensionsParsers.FitToRangeAlter(new decimal(long.MinValue), oInit, new decimal(long.MaxValue));
            }

            return DBNull.Value;
        }

        /// <summary>
        /// Formatting operation from data in modbus to display
        /// </summary>
        /// <param name="value">value from modbus data</param>
        /// <returns>value to display</returns>
        public object FormatHandler(object value)
        {
            long iValue;
            // DBNull passes through, and any other non-long value is shown as "0".
            if (value is DBNull)
                return DBNull.Value;
            else if (!(value is long))
                iValue = 0;
            else
                iValue = (long)value;

            return string.Format("{0}", iValue);
        }

        /// <summary>
        /// FitToRange method
        /// </summary>
        /// <param name="value">data from modbus</param>
        /// <returns>data used to display</returns>
        public object FitToRangeHandler(object value)
        {
            // No clamping is done; the value is returned exactly as given.
            return value;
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
            return null;
        }

        /// <summary>
        /// Get string representaion of minimum value
        /// </summary>
        /// <returns>minimum value string</returns>
        public string GetMinValue()
        {
            return null;
        }
    }
}
