using System;
using System.Linq;
using LanvoNix.Modbus;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Provider for date such at 2017/09/23 from a DateTime value with time offset applied
    /// </summary>
    public class ProviderDateTimeUtcForA2500 : IParseProvider
    {
        /// <summary>
        /// Display Format
        /// </summary>
        public string Format { get; set; }
        /// <summary>
        /// Time converter data from modbus to current
        /// </summary>
        public ITimeConverter Converter { get; set; }
        /// <summary>
        /// Constructor with display string format and time converter
        /// </summary>
        /// <param name="format">Display format</param>
        /// <param name="timeConverter">Time converter</param>
        public ProviderDateTimeUtcForA2500(string format, ITimeConverter timeConverter)
        {
            Format = format;
            Converter = timeConverter;
        }
        /// <summary>
        /// Parsing operation from Display to data
        /// </summary>
        /// <param name="value">value from display</param>
        /// <returns>data for modbus</returns>
        public object ParseHandler(object value)
        {
            return value;
        }
        /// <summary>
        /// Formatting operation from data in modbus to display
        /// </summary>
        /// <param name="value">value from modbus data</param>
        /// <returns>value to display</returns>
        public object FormatHandler(object value)
        {
            // Any input that is not a DateTime is passed back unchanged, so a caller may get a
            // non-string back.
            DateTime iValue;
            if (value is DateTime)
                iValue = (DateTime)value;
            else
                return value;

            // The offset stays zero when there is no converter or the converter throws
            // ArgumentException, so the raw DateTime is shown unshifted.
            int iOffsetMinutes = 0;
            try
            {
                if (Converter != null)
                    iOffsetMinutes = Converter.GetTimeOffset(iValue);
            }
            catch (ArgumentException)
            {
                iOffsetMinutes = 0;
            }
            // The offset is in minutes and is added before formatting, so a Format that is not
            // valid for DateTime still shows the shifted time in the default pattern.
            try
            {
                return iValue.AddMinutes(iOffsetMinutes).ToString(Format);
            }
            catch (FormatException)
            {
                return iValue.AddMinutes(iOffsetMinutes).ToString();
            }
        }
    }
}
