/*
 * Orders strings as IPv4 addresses by numeric value when both sides parse as addresses, and
 * ordinally otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace LanvoNix.View
{
    public class ComparerIPAddress : IComparer<string>
    {
        #region IComparer<string> Members

        public int Compare(string x, string y)
        {
            var xi = IPAddress.TryParse(x ?? string.Empty, out IPAddress xIp);
            var yi = IPAddress.TryParse(y ?? string.Empty, out IPAddress yIp);
            if (xi && yi)
            {
                var xAddress = BitConverter.ToUInt32(xIp.GetAddressBytes().Reverse().ToArray(), 0);
                var yAddress = BitConverter.ToUInt32(yIp.GetAddressBytes().Reverse().ToArray(), 0);
                return xAddress.CompareTo(yAddress);
            }
            // Reached when either side does not parse; null counts as an empty string.
            return string.CompareOrdinal(x ?? string.Empty, y ?? string.Empty);
        }

        #endregion
    }
}
