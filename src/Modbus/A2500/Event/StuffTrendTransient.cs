/*
 * Pairs a fetched index with a list of signed 16-bit transient voltage values.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Event
{
    public class StuffTrendTransient
    {
        public uint FetchedIndex { get; set; }
        public List<short> VoltageTransient { get; set; }
    }
}
