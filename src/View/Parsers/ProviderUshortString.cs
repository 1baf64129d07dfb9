using System;
using System.Linq;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Parsing for two character into a ushort word
    /// </summary>
    public class ProviderUshortString : IParseProvider
    {
        /// <summary>
        /// Parsing to data - value is returned unchanged
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public object ParseHandler(object value)
        {
            return value;
        }

        /// <summary>
        /// Formatting from data to showing
        /// </summary>
        /// <param name="value">value from data to format</param>
        /// <returns>treated data for showing</returns>
        public object FormatHandler(object value)
        {
            ushort iValue;
            if (value is DBNull)
                return DBNull.Value;
            else if (!(value is ushort))
                return value;
            else
                iValue = (ushort)value;

            // The high byte is the first character and the low byte the second. For example,
            // 0x4142 shows "AB".
            char ch1, ch2;
            ch1 = Convert.ToChar((iValue >> 8) & 0xff);
            ch2 = Convert.ToChar(iValue & 0xff);
            // Trailing NUL bytes are trimmed, so a code with a zero low byte shows as one
            // character, and a zero word shows as an empty string.
            return string.Format("{0}{1}", ch1, ch2).TrimEnd(new char[] { '\0' });
        }
    }
}
