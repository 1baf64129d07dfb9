/*
 * Peak record for an RTD module: resistance and temperature for three channels, each with a max
 * and a min and a UInt32 timestamp for all twelve values, plus ModuleID and ModuleType from the
 * base.
 */
using System;

namespace LanvoNix.Modbus.A3700.Measured.Peak
{
    public sealed class MeasuredPeakRTD : MeasuredPeakModule
    {
        /// <summary>
        /// Unlike the other module records, these values are float?, so null can mark an absent
        /// reading. The timestamps below stay plain UInt32 and cannot be null.
        /// </summary>
        public float? Channel1_Resistance_Max { get; set; }
        public float? Channel1_Temperature_Max { get; set; }
        public float? Channel2_Resistance_Max { get; set; }
        public float? Channel2_Temperature_Max { get; set; }
        public float? Channel3_Resistance_Max { get; set; }
        public float? Channel3_Temperature_Max { get; set; }
        /// <summary>
        /// Mins in the same channel order, resistance then temperature for each channel.
        /// </summary>
        public float? Channel1_Resistance_Min { get; set; }
        public float? Channel1_Temperature_Min { get; set; }
        public float? Channel2_Resistance_Min { get; set; }
        public float? Channel2_Temperature_Min { get; set; }
        public float? Channel3_Resistance_Min { get; set; }
        public float? Channel3_Temperature_Min { get; set; }
        /// <summary>
        /// Timestamps repeat the value order and pair by name plus _Timestamp.
        /// </summary>
        public UInt32 Channel1_Resistance_Max_Timestamp { get; set; }
        public UInt32 Channel1_Temperature_Max_Timestamp { get; set; }
        public UInt32 Channel2_Resistance_Max_Timestamp { get; set; }
        public UInt32 Channel2_Temperature_Max_Timestamp { get; set; }
        public UInt32 Channel3_Resistance_Max_Timestamp { get; set; }
        public UInt32 Channel3_Temperature_Max_Timestamp { get; set; }
        public UInt32 Channel1_Resistance_Min_Timestamp { get; set; }
        public UInt32 Channel1_Temperature_Min_Timestamp { get; set; }
        public UInt32 Channel2_Resistance_Min_Timestamp { get; set; }
        public UInt32 Channel2_Temperature_Min_Timestamp { get; set; }
        public UInt32 Channel3_Resistance_Min_Timestamp { get; set; }
        public UInt32 Channel3_Temperature_Min_Timestamp { get; set; }
    }
}
