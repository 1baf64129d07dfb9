/*
 * Converts between IP address text and the raw address bytes: parsing yields the byte array from
 * IPAddress.TryParse, and formatting joins bytes back together with dots.
 */
using System;
using System.Linq;
using System.Net;

namespace LanvoNix.View.Parsers
{
    public class ProviderIPAddress : IParseProvider
    {
        public object ParseHandler(object value)
        {
            var strInput = value as string;
            if (strInput != null)
            {
                IPAddress ipAddrOut;
                if (IPAddress.TryParse(strInput, out ipAddrOut))
                    return ipAddrOut.GetAddressBytes();
            }
            // Non-string input and text that is not a valid address both become DBNull.
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            var fvalue = value as byte[];
            return (fvalue != null) ? fvalue.Select(f => f.ToString()).Aggregate((f, g) => f + "." + g) : DBNull.Value;
        }
    }
}
