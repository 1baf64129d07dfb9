/*
 * Carries the device type, the refreshed category and the addresses whose settings changed. The
 * constructor copies the sequence into a new list, so later changes to the source are not seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.SharedV2
{
    public class SharedAliasEventArgs : EventArgs
    {
        public AccuraType MapType { get; set; }
        public SharedCategory DataType { get; set; }
        public List<string> IPAddresses { get; set; }

        public SharedAliasEventArgs(AccuraType alias, SharedCategory type, IEnumerable<string> ipAddresses)
        {
            this.MapType = alias;
            this.DataType = type;
            this.IPAddresses = ipAddresses.ToList();
        }
    }
}
