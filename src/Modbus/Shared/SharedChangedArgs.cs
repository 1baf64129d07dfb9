/*
 * Event data naming which kind of shared data was refreshed and for which addresses.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.Shared
{
    public class SharedChangedArgs<T> : EventArgs
    {
        public T DataType { get; set; }
        public List<string> IPAddresses { get; set; }

        public SharedChangedArgs(T type, IEnumerable<string> ipAddresses)
        {
            DataType = type;
            // A null sequence throws here.
            IPAddresses = ipAddresses.ToList();
        }
    }
}
