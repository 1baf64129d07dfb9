/*
 * Groups a StuffMeasInfo with a list of per-module StuffMeas records. The constructor starts the
 * list empty, and Info stays null until it is set.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    public sealed class StuffMeasWholePeak
    {
        #region Property
        public StuffMeasInfo Info { get; set; }
        public List<StuffMeas> Modules { get; set; }
        #endregion

        #region Constructor
        public StuffMeasWholePeak()
        {
            this.Modules = new List<StuffMeas>();
        }
        #endregion


    }
}
