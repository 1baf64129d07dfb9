/*
 * Holds one whole-device read: the info record plus one measurement record per module, with the
 * module list starting empty.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure
{
    public sealed class StuffMeasWhole
    {
        public StuffMeasInfo Info { get; set; }
        public List<StuffMeas> Modules { get; set; }

        public StuffMeasWhole()
        {
            this.Modules = new List<StuffMeas>();
        }
    }
}
