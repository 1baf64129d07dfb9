using System;
using System.Linq;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Convert UInt string to a date with contraint from 1970-01-01 00:00:00
    /// by increase uint value
    /// </summary>
    public class ProviderUint2Datetime : IParseProvider
    {
        /// <summary>
        /// ITimeConverter object
        /// </summary>
        public LanvoNix.Modbus.ITimeConverter TimeConverter { get; set; }

        /// <summary>
        /// Without a converter, times are shown with no offset applied.
        /// </summary>
        public ProviderUint2Datetime()
            : this(null)
        { }
        public ProviderUint2Datetime(LanvoNix.Modbus.ITimeConverter converter)
        {
            TimeConverter = converter;
        }
        /// <summary>
        /// Parsing to data
        /// </summary>
        /// <param name="value">value to convert</param>
        /// <returns>data</returns>
        public object ParseHandler(object value)
        {
            // Parsing is a pass-through, so edited text is not turned back into seconds.
            return value;
        }

        /// <summary>
        /// Formatting from data to showing
        /// </summary>
        /// <param name="value">value from data to format</param>
        /// <returns>treated data for showing</returns>
        public object FormatHandler(object value)
        {
            uint iValue;
            // DBNull passes through, and any other non-uint value is treated as zero seconds,
            // which shows as the 1970-01-01 epoch.
            if (value is DBNull)
                return DBNull.Value;
            else if (!(value is uint))
                iValue = 0;
            else
                iValue = (uint)value;

            int nOffset;
            // The value counts seconds from 1970-01-01 00:00. For example, 86400 gives 1970-01-02
            // 00:00.
            DateTime iResult = new DateTime(1970, 01, 01, 0, 0, 0) + TimeSpan.FromSeconds(iValue);
            
            // The offset is in minutes and is looked up for the unshifted time.
            if (TimeConverter == null)
                nOffset = 0;
            else
                nOffset = TimeConverter.GetTimeOffset(iResult);
            
            // The two-digit year pattern drops the century, so only the last two digits of the
            // year appear.
            return string.Format("{0:yy-MM-dd HH:mm}", iResult.AddMinutes(nOffset));
        }
    }
}
