/*
 * Groups one info record with a list of per-module measurements; the constructor starts the list
 * empty, so modules can be added at once.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure.Peak {
    public sealed class StuffMeasWholePeak {
        public StuffMeasInfo Info { get; set; }
        public List<StuffMeas> Modules { get; set; }

        public StuffMeasWholePeak() {
            this.Modules = new List<StuffMeas>();
        }
    }
}
