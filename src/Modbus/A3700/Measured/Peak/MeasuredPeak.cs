/*
 * Gathers one peak read: shared info, the main meter peaks and the per-module peak records.
 */
using LanvoNix.Modbus.A3700.Measured;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Measured.Peak
{
    public class MeasuredPeak
    {
        public MeasuredDataInfo Info { get; set; }
        public MeasuredPeakMain Main { get; set; }
        public List<MeasuredPeakModule> Modules { get; set; }

        public MeasuredPeak()
        {
            // Modules starts empty, not null; Info and Main stay null until set.
            this.Modules = new List<MeasuredPeakModule>();
        }
    }
}
