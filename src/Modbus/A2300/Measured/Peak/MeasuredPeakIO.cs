/*
 * Holds maximum and minimum values for eight channels as floats, each with a uint timestamp. It
 * uses the same layout as MeasuredPeakDO but can hold fractional and negative readings. It stores
 * only what callers set, and every member starts at 0.
 */
namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    public sealed class MeasuredPeakIO : MeasuredPeakSubunit
    {
        // channel value
        public float Channel_1_Value_Max { get; set; }
        /// <summary>
        /// A float min starts at 0 too, so an unset minimum and an unset maximum both read 0 and
        /// give no range.
        /// </summary>
        public float Channel_1_Value_Min { get; set; }
        public float Channel_2_Value_Max { get; set; }
        public float Channel_2_Value_Min { get; set; }
        public float Channel_3_Value_Max { get; set; }
        public float Channel_3_Value_Min { get; set; }
        public float Channel_4_Value_Max { get; set; }
        public float Channel_4_Value_Min { get; set; }
        public float Channel_5_Value_Max { get; set; }
        public float Channel_5_Value_Min { get; set; }
        public float Channel_6_Value_Max { get; set; }
        public float Channel_6_Value_Min { get; set; }
        public float Channel_7_Value_Max { get; set; }
        public float Channel_7_Value_Min { get; set; }
        public float Channel_8_Value_Max { get; set; }
        public float Channel_8_Value_Min { get; set; }

        // timestamp
        public uint Channel_1_Value_Max_Timestamp { get; set; }
        /// <summary>
        /// Timestamp order matches the values above, channel 1 to 8, with max before min.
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

    }// MeasuredPeakIO
}
