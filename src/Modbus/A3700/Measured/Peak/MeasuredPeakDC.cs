/*
 * Peak record for a DC module: the max and min of DC voltage, DC current and battery current, each
 * with a UInt32 timestamp.
 */
using System;

namespace LanvoNix.Modbus.A3700.Measured.Peak
{
    public sealed class MeasuredPeakDC : MeasuredPeakModule
    {
        public float DC_Voltage_Max { get; set; }
        public float DC_Current_Max { get; set; }
        public float Battery_Current_Max { get; set; }
        public float DC_Voltage_Min { get; set; }
        public float DC_Current_Min { get; set; }
        public float Battery_Current_Min { get; set; }
        /// <summary>
        /// Timestamps follow the value order and pair with the value whose name lacks the
        /// _Timestamp suffix.
        /// </summary>
        public UInt32 DC_Voltage_Max_Timestamp { get; set; }
        public UInt32 DC_Current_Max_Timestamp { get; set; }
        public UInt32 Battery_Current_Max_Timestamp { get; set; }
        public UInt32 DC_Voltage_Min_Timestamp { get; set; }
        public UInt32 DC_Current_Min_Timestamp { get; set; }
        public UInt32 Battery_Current_Min_Timestamp { get; set; }
    }
}
