/*
 * Peak record for an AI module: six channels, each with a max and a min and a UInt32 timestamp for
 * both, plus ModuleID and ModuleType from MeasuredPeakModule.
 */
using System;

namespace LanvoNix.Modbus.A3700.Measured.Peak
{
    public sealed class MeasuredPeakAI : MeasuredPeakModule
    {
        /// <summary>
        /// Highest value for each channel; its timestamp is the property with the same name ending
        /// in _Timestamp.
        /// </summary>
        public float AI_Channel1_Max { get; set; }
        public float AI_Channel2_Max { get; set; }
        public float AI_Channel3_Max { get; set; }
        public float AI_Channel4_Max { get; set; }
        public float AI_Channel5_Max { get; set; }
        public float AI_Channel6_Max { get; set; }
        /// <summary>
        /// Lowest value for each channel, in the same channel order as the maxes.
        /// </summary>
        public float AI_Channel1_Min { get; set; }
        public float AI_Channel2_Min { get; set; }
        public float AI_Channel3_Min { get; set; }
        public float AI_Channel4_Min { get; set; }
        public float AI_Channel5_Min { get; set; }
        public float AI_Channel6_Min { get; set; }
        /// <summary>
        /// Timestamps repeat the value order: maxes for channels 1 to 6, then mins.
        /// </summary>
        public UInt32 AI_Channel1_Max_Timestamp { get; set; }
        public UInt32 AI_Channel2_Max_Timestamp { get; set; }
        public UInt32 AI_Channel3_Max_Timestamp { get; set; }
        public UInt32 AI_Channel4_Max_Timestamp { get; set; }
        public UInt32 AI_Channel5_Max_Timestamp { get; set; }
        public UInt32 AI_Channel6_Max_Timestamp { get; set; }
        public UInt32 AI_Channel1_Min_Timestamp { get; set; }
        public UInt32 AI_Channel2_Min_Timestamp { get; set; }
        public UInt32 AI_Channel3_Min_Timestamp { get; set; }
        public UInt32 AI_Channel4_Min_Timestamp { get; set; }
        public UInt32 AI_Channel5_Min_Timestamp { get; set; }
        public UInt32 AI_Channel6_Min_Timestamp { get; set; }
    }
}
