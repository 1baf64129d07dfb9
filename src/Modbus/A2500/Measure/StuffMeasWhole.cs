/*
 * Pairs one StuffMeasInfo with a module list; the constructor starts the list empty, while Info
 * stays null until set.
 */
using System.Collections.Generic;


namespace LanvoNix.Modbus.A2500.Measure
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
