using System;
using System.Linq;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Provider ushort array to convert any array of ushort values
    /// into a string to display 
    /// </summary>
    public class ProviderUshortArray : IParseProvider
    {
        /// <summary>
        /// String format for each item
        /// </summary>
        public string TextFormat { get; set; }
        /// <summary>
        /// Separator for each string item
        /// </summary>
        public string Separator { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="format">text format for item</param>
        /// <param name="separator">separator</param>
        public ProviderUshortArray(string format, string separator)
        {
            TextFormat = format;
            Separator = separator;
        }
        /// <summary>
        /// Not converted - value is returned unchanged
        /// </summary>
        /// <param name="value">value do convert</param>
        /// <returns>the same value</returns>
        public object ParseHandler(object value)
        {
            return value;
        }
        /// <summary>
        /// Format many item in array to string
        /// </summary>
        /// <param name="value">Array to display</param>
        /// <returns>May other than string if no array is supplied</returns>
        public object FormatHandler(object value)
        {
            if (value is DBNull)
                return DBNull.Value;
            // Any non-array input is returned as it is, so the result need not be a string.
            var iArray = value as ushort[];
            if (iArray != null)
                return string.Join(this.Separator, iArray.Select(f => string.Format(this.TextFormat, f)));
            return value;
        }
    }
}
