/*
 * Holds maximum-only peaks for smoke density and five analog inputs, each with a uint timestamp.
 * Values are nullable but timestamps are not, so an unset value reads null while its timestamp
 * reads 0.
 */
using System;

namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    public sealed class MeasuredPeakSMOKE : MeasuredPeakSubunit
    {
        // _02h:Smoke
        public Single? Smoke_Density_Max { get; set; }
        public Single? Analog_Input_1_Max { get; set; }
        public Single? Analog_Input_2_Max { get; set; }
        public Single? Analog_Input_3_Max { get; set; }
        public Single? Analog_Input_4_Max { get; set; }
        public Single? Analog_Input_5_Max { get; set; }
        /// <summary>
        /// Timestamps are listed in the same order as the values above.
        /// </summary>
        public uint Smoke_Density_Max_Timestamp { get; set; }
        public uint Analog_Input_1_Max_Timestamp { get; set; }
        public uint Analog_Input_2_Max_Timestamp { get; set; }
        public uint Analog_Input_3_Max_Timestamp { get; set; }
        public uint Analog_Input_4_Max_Timestamp { get; set; }
        public uint Analog_Input_5_Max_Timestamp { get; set; }
    }// MeasuredPeakSMOKE
}
