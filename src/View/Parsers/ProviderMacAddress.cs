/*
 * Converts MAC address text to a six-byte array and back to colon-separated uppercase hex. Only
 * strings matching six hex pairs separated by ':' or '-' (either letter case, separators may mix)
 * are decoded; other strings give six zero bytes and non-strings give DBNull.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;

namespace LanvoNix.View.Parsers
{
    public class ProviderMacAddress : IParseProvider
    {
        public static Regex _regMacAddr = new Regex(@"^([0-9A-F]{2}[:-]){5}([0-9A-F]{2})$", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        public object ParseHandler(object value)
        {
            var fvalue = value as string;
            if (fvalue != null)
            {
                if (_regMacAddr.IsMatch(fvalue.Trim()))
                {
                    try
                    {
                        // Separators are stripped and letters uppercased before
                        // PhysicalAddress.Parse, and the bytes are padded with zeros or cut to
                        // exactly six.
                        return PhysicalAddress.Parse(fvalue.Trim().Replace(":", "").Replace("-", "").ToUpper()).GetAddressBytes().Concat(Enumerable.Repeat<byte>(0, 6)).Take(6).ToArray();
                    }
                    catch (Exception) { return new byte[6]; }
                }
                else
                {
                    // Vẫn coi là MAC đúng với 0.0.0.0.0.0
                    return new byte[6];
                }
            }
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            var fvalue = value as byte[];
            // Arrays of any other length format as DBNull.
            if (fvalue != null && fvalue.Length == 6)
                return fvalue.Select(f => f.ToString("X2")).Aggregate((f, g) => f + ":" + g);
            return DBNull.Value;
        }
    }
}
