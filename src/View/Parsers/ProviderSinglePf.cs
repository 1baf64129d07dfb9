/*
 * Turns float values into fixed-point text whose number of decimals depends on IsDevelop, and
 * passes parsed values through unchanged.
 */
using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Conver data value to fixed number's string format
    /// </summary>
    public class ProviderSinglePf : IParseProvider
    {
        public int DecimalPlace
        {
            get { return IsDevelop ? 4 : 3; }
        }

        public object ParseHandler(object value)
        {
            return value;
        }

        public object FormatHandler(object value)
        {
            float iValue;
            // DBNull is returned as is, and any value that is not a float is shown as zero.
            if (value is DBNull)
                return DBNull.Value;
            else if (!(value is float))
                iValue = 0;
            else
                iValue = (float)value;

            // For 0.95f this gives "0.950", or "0.9500" when IsDevelop is set.
            return iValue.ToString(string.Format("F{0}", DecimalPlace));
        }

        public bool IsDevelop { get; set; }
    }
}
