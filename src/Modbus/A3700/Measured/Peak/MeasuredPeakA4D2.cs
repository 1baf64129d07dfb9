/*
 * Peak record for an A4D2 module: a max and a min for four channels with a UInt32 timestamp for
 * each, plus ModuleID and ModuleType from the base.
 */
using System;

namespace LanvoNix.Modbus.A3700.Measured.Peak
{
    public sealed class MeasuredPeakA4D2 : MeasuredPeakModule
    {
        /// <summary>
        /// Values come first, maxes then mins, channel 1 to 4.
        /// </summary>
        public float AO_Channel1_Max { get; set; }
        public float AO_Channel2_Max { get; set; }
        public float AO_Channel3_Max { get; set; }
        public float AO_Channel4_Max { get; set; }
        public float AO_Channel1_Min { get; set; }
        public float AO_Channel2_Min { get; set; }
        public float AO_Channel3_Min { get; set; }
        public float AO_Channel4_Min { get; set; }
        /// <summary>
        /// Each timestamp belongs to the value with the same name minus the _Timestamp suffix.
        /// </summary>
        public UInt32 AO_Channel1_Max_Timestamp { get; set; }
        public UInt32 AO_Channel2_Max_Timestamp { get; set; }
        public UInt32 AO_Channel3_Max_Timestamp { get; set; }
        public UInt32 AO_Channel4_Max_Timestamp { get; set; }
        public UInt32 AO_Channel1_Min_Timestamp { get; set; }
        public UInt32 AO_Channel2_Min_Timestamp { get; set; }
        public UInt32 AO_Channel3_Min_Timestamp { get; set; }
        public UInt32 AO_Channel4_Min_Timestamp { get; set; }
    }
}
