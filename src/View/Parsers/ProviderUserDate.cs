using System;
using System.Linq;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// view UI converter for user date, presentation value is 1970-01-01
    /// </summary>
    public class ProviderUserDate : IParseProvider
    {
        /// <summary>
        /// parseing data from UI to a user value
        /// </summary>
        /// <param name="value">UI value, a string delimited by -</param>
        /// <returns>data object</returns>
        public object ParseHandler(object value)
        {
            string sValue;
            if ((sValue = value as string) != null)
            {
                // The text is split as "a-b-c". Missing or invalid parts become 0 through
                // TryParse, so "5-3" gives (5, 3, 0).
                var sItems = sValue.Split(new char[] { '-' });
                ushort iValue1, iValue2, iValue3;
                _ = ushort.TryParse(sItems.ElementAtOrDefault(0), out iValue1);
                _ = ushort.TryParse(sItems.ElementAtOrDefault(1), out iValue2);
                _ = ushort.TryParse(sItems.ElementAtOrDefault(2), out iValue3);
                return new LanvoNix.Modbus.UserDate(iValue1, iValue2, iValue3);
            }
            else
                return new LanvoNix.Modbus.UserDate(0, 0, 0);
        }
        /// <summary>
        /// Convert data to UI representation, UI is usually a string
        /// </summary>
        /// <param name="value">data value</param>
        /// <returns>UI object</returns>
        public object FormatHandler(object value)
        {
            // Any value that is not a UserDate is passed back unchanged.
            if (value is LanvoNix.Modbus.UserDate)
            {
                var oDate = (LanvoNix.Modbus.UserDate)value;
                return oDate.ToString();
            }
            else
                return value;
        }
    }
}
