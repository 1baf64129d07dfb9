/*
 * Peak record for an ELD module that tracks leakage current on six channels. It holds a max and a
 * min for each channel and a UInt32 timestamp for each of those twelve values. ModuleID and
 * ModuleType come from MeasuredPeakModule.
 */
using System;

namespace LanvoNix.Modbus.A3700.Measured.Peak
{
    public sealed class MeasuredPeakELD : MeasuredPeakModule
    {
        /// <summary>
        /// Highest leakage current for each channel, channels 1 to 6.
        /// </summary>
        public float Channel1_Leakage_Current_Max { get; set; }
        public float Channel2_Leakage_Current_Max { get; set; }
        public float Channel3_Leakage_Current_Max { get; set; }
        public float Channel4_Leakage_Current_Max { get; set; }
        public float Channel5_Leakage_Current_Max { get; set; }
        public float Channel6_Leakage_Current_Max { get; set; }
        /// <summary>
        /// Lowest leakage current for each channel, in the same order.
        /// </summary>
        public float Channel1_Leakage_Current_Min { get; set; }
        public float Channel2_Leakage_Current_Min { get; set; }
        public float Channel3_Leakage_Current_Min { get; set; }
        public float Channel4_Leakage_Current_Min { get; set; }
        public float Channel5_Leakage_Current_Min { get; set; }
        public float Channel6_Leakage_Current_Min { get; set; }
        /// <summary>
        /// Max timestamps; each matches the value with the same name minus _Timestamp.
        /// </summary>
        public UInt32 Channel1_Leakage_Current_Max_Timestamp { get; set; }
        public UInt32 Channel2_Leakage_Current_Max_Timestamp { get; set; }
        public UInt32 Channel3_Leakage_Current_Max_Timestamp { get; set; }
        public UInt32 Channel4_Leakage_Current_Max_Timestamp { get; set; }
        public UInt32 Channel5_Leakage_Current_Max_Timestamp { get; set; }
        public UInt32 Channel6_Leakage_Current_Max_Timestamp { get; set; }
        /// <summary>
        /// Min timestamps, which complete the set at one for each float value.
        /// </summary>
        public UInt32 Channel1_Leakage_Current_Min_Timestamp { get; set; }
        public UInt32 Channel2_Leakage_Current_Min_Timestamp { get; set; }
        public UInt32 Channel3_Leakage_Current_Min_Timestamp { get; set; }
        public UInt32 Channel4_Leakage_Current_Min_Timestamp { get; set; }
        public UInt32 Channel5_Leakage_Current_Min_Timestamp { get; set; }
        public UInt32 Channel6_Leakage_Current_Min_Timestamp { get; set; }
    }
}
