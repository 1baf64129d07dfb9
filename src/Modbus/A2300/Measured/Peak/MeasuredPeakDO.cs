/*
 * Holds maximum and minimum values for eight channels as UInt16, each with a uint timestamp, and
 * does nothing but store them. Values and timestamps are separate properties, so updating a peak
 * means setting both, and every member starts at 0.
 */
using System;

namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    public sealed class MeasuredPeakDO : MeasuredPeakSubunit
    {
        // channel value
        public UInt16 Channel_1_Value_Max { get; set; }
        /// <summary>
        /// UInt16 limits a channel value to 0 through 65535. A wider integer needs an explicit
        /// cast, which wraps in an unchecked context, so (ushort)70000 gives 4464.
        /// </summary>
        public UInt16 Channel_1_Value_Min { get; set; }
        public UInt16 Channel_2_Value_Max { get; set; }
        public UInt16 Channel_2_Value_Min { get; set; }
        public UInt16 Channel_3_Value_Max { get; set; }
        public UInt16 Channel_3_Value_Min { get; set; }
        public UInt16 Channel_4_Value_Max { get; set; }
        public UInt16 Channel_4_Value_Min { get; set; }
        public UInt16 Channel_5_Value_Max { get; set; }
        public UInt16 Channel_5_Value_Min { get; set; }
        public UInt16 Channel_6_Value_Max { get; set; }
        public UInt16 Channel_6_Value_Min { get; set; }
        public UInt16 Channel_7_Value_Max { get; set; }
        public UInt16 Channel_7_Value_Min { get; set; }
        public UInt16 Channel_8_Value_Max { get; set; }
        public UInt16 Channel_8_Value_Min { get; set; }

        // timestamp
        public uint Channel_1_Value_Max_Timestamp { get; set; }
        /// <summary>
        /// Timestamps follow the value order, channel by channel, with max before min.
        /// </summary>
        public uint Channel_1_Value_Min_Timestamp { get; set; }
        public uint Channel_2_Value_Max_Timestamp { get; set; }
        public uint Channel_2_Value_Min_Timestamp { get; set; }
        public uint Channel_3_Value_Max_Timestamp { get; set; }
        public uint Channel_3_Value_Min_Timestamp { get; set; }
        public uint Channel_4_Value_Max_Timestamp { get; set; }
        public uint Channel_4_Value_Min_Timestamp { get; set; }
        public uint Channel_5_Value_Max_Timestamp { get; set; }
        public uint Channel_5_Value_Min_Timestamp { get; set; }
        public uint Channel_6_Value_Max_Timestamp { get; set; }
        public uint Channel_6_Value_Min_Timestamp { get; set; }
        public uint Channel_7_Value_Max_Timestamp { get; set; }
        public uint Channel_7_Value_Min_Timestamp { get; set; }
        public uint Channel_8_Value_Max_Timestamp { get; set; }
        public uint Channel_8_Value_Min_Timestamp { get; set; }

    }// MeasuredPeakDO
}
