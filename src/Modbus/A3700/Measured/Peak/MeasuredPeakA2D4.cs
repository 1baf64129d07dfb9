/*
 * Peak record for an A2D4 module: a max and a min for two channels with a UInt32 timestamp for
 * each, plus ModuleID and ModuleType from MeasuredPeakModule.
 */
using System;

namespace LanvoNix.Modbus.A3700.Measured.Peak
{
    public sealed class MeasuredPeakA2D4 : MeasuredPeakModule
    {
        public float AO_Channel1_Max { get; set; }
        public float AO_Channel2_Max { get; set; }
        public float AO_Channel1_Min { get; set; }
        public float AO_Channel2_Min { get; set; }
        public UInt32 AO_Channel1_Max_Timestamp { get; set; }
        public UInt32 AO_Channel2_Max_Timestamp { get; set; }
        public UInt32 AO_Channel1_Min_Timestamp { get; set; }
        public UInt32 AO_Channel2_Min_Timestamp { get; set; }
    }
}
