/*
 * Formats numbers for display only: the value's text is read back as a double, unreadable text
 * shows as empty, magnitudes at the threshold or above use scientific notation, and other values
 * show the two parts returned by _ExtensionsParsers.Exchange joined together.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderDoubleStdPrefix : IParseProvider
    {
        private const int digits = 3;
        public object ParseHandler(object value) { return value; }
        public object FormatHandler(object value)
        {
            if (value is DBNull)
                return DBNull.Value;

            double dvalue;
            if (!double.TryParse(value.ToString(), out dvalue))
                return string.Empty;
            if ((dvalue > 0 && dvalue >= 999999999600f) || (-dvalue > 0 && -dvalue >= 999999999600f))
                return dvalue.ToString("0.0E+00");
            var result = _ExtensionsParsers.Exchange(dvalue, 0);
            return string.Format("{0}{1}", result.Item1, result.Item2);
        }
    }
}
