/*
 * One block of RMS samples for each phase, with shared info, a validity flag and a valid-point
 * count; MeasuredRmsAltered joins these blocks.
 */
using LanvoNix.Modbus.A3700.Measured;
using System;

namespace LanvoNix.Modbus.A3700.Measured.Rms
{
    public class MeasuredRms
    {
        public MeasuredDataInfo Info { get; set; }
        public bool Validity { get; set; }
        public UInt16 NumuberOfValidPoints { get; set; }
        public float[] PhaseA { get; set; }
        public float[] PhaseB { get; set; }
        public float[] PhaseC { get; set; }
    }
}
