/*
 * Peak record for an AO module, shaped like the AI record: six channels, each with a max and a
 * min, and a UInt32 timestamp for each value.
 */
using System;

namespace LanvoNix.Modbus.A3700.Measured.Peak
{
    public sealed class MeasuredPeakAO : MeasuredPeakModule
    {
        /// <summary>
        /// Max for each channel; its timestamp has the same name plus _Timestamp.
        /// </summary>
        public float AO_Channel1_Max { get; set; }
        public float AO_Channel2_Max { get; set; }
        public float AO_Channel3_Max { get; set; }
        public float AO_Channel4_Max { get; set; }
        public float AO_Channel5_Max { get; set; }
        public float AO_Channel6_Max { get; set; }
        /// <summary>
        /// Min for each channel, channel 1 through 6 as with the maxes.
        /// </summary>
        public float AO_Channel1_Min { get; set; }
        public float AO_Channel2_Min { get; set; }
        public float AO_Channel3_Min { get; set; }
        public float AO_Channel4_Min { get; set; }
        public float AO_Channel5_Min { get; set; }
        public float AO_Channel6_Min { get; set; }
        /// <summary>
        /// Twelve timestamps, one for each float above, in the same order.
        /// </summary>
        public UInt32 AO_Channel1_Max_Timestamp { get; set; }
        public UInt32 AO_Channel2_Max_Timestamp { get; set; }
        public UInt32 AO_Channel3_Max_Timestamp { get; set; }
        public UInt32 AO_Channel4_Max_Timestamp { get; set; }
        public UInt32 AO_Channel5_Max_Timestamp { get; set; }
        public UInt32 AO_Channel6_Max_Timestamp { get; set; }
        public UInt32 AO_Channel1_Min_Timestamp { get; set; }
        public UInt32 AO_Channel2_Min_Timestamp { get; set; }
        public UInt32 AO_Channel3_Min_Timestamp { get; set; }
        public UInt32 AO_Channel4_Min_Timestamp { get; set; }
        public UInt32 AO_Channel5_Min_Timestamp { get; set; }
        public UInt32 AO_Channel6_Min_Timestamp { get; set; }
    }
}
