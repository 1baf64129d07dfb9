/*
 * Orders "address:port" strings first by numeric IPv4 address and then by port. Strings whose
 * address part does not parse fall back to plain string comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace LanvoNix.View
{
    public class ComparerIPAddressWithPort : IComparer<string>
    {
        private const char AddressSplitter = ':';

        #region IComparer<string> Members

        public int Compare(string x, string y)
        {
            // Only the piece before the first colon is parsed as the address; a second piece, if
            // any, is the port.
            var xs = (x ?? string.Empty).Split(AddressSplitter);
            var ys = (y ?? string.Empty).Split(AddressSplitter);
            var xi = IPAddress.TryParse(xs[0], out IPAddress xIp);
            var yi = IPAddress.TryParse(ys[0], out IPAddress yIp);
            if (xi && yi)
            {
                uint xAddress = BitConverter.ToUInt32(xIp.GetAddressBytes().Reverse().ToArray(), 0);
                uint yAddress = BitConverter.ToUInt32(yIp.GetAddressBytes().Reverse().ToArray(), 0);
                if (xAddress != yAddress)
                    return xAddress.CompareTo(yAddress);

                if (ushort.TryParse(xs.ElementAtOrDefault(1), out ushort xPort) == false)
                    xPort = 502;
                if (ushort.TryParse(ys.ElementAtOrDefault(1), out ushort yPort) == false)
                    yPort = 502;
                return xPort.CompareTo(yPort);
            }
            else
                return string.Compare(x ?? string.Empty, y ?? string.Empty);
        }

        #endregion
    }
}
