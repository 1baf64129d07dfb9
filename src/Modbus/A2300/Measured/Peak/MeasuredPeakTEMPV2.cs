/*
 * Holds maximum and minimum readings for one out and six in temperature inputs and six humidity
 * inputs, with a unit and two validity fields alongside. Readings and timestamps are all nullable,
 * so an unset entry reads null rather than 0, which lets callers tell a missing value from a real
 * reading of 0. The class only stores values, and nothing here converts between units or checks
 * validity.
 */
using System;

namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    public sealed class MeasuredPeakTEMPV2 : MeasuredPeakSubunit
    {
        // _04h:Temperature
        public TempUnit TempUnit { get; set; }
        /// <summary>
        /// DataValidity and TsenValidity share the TempValidity type, and each starts at its value
        /// 0 until set.
        /// </summary>
        public TempValidity DataValidity { get; set; }
        public TempValidity TsenValidity { get; set; }

        public Single? TempOut_Max { get; set; }
        public Single? TempIn1_Max { get; set; }
        public Single? TempIn2_Max { get; set; }
        public Single? TempIn3_Max { get; set; }
        public Single? TempIn4_Max { get; set; }
        public Single? TempIn5_Max { get; set; }
        public Single? TempIn6_Max { get; set; }

        public Single? TempOut_Min { get; set; }
        public Single? TempIn1_Min { get; set; }
        public Single? TempIn2_Min { get; set; }
        public Single? TempIn3_Min { get; set; }
        public Single? TempIn4_Min { get; set; }
        public Single? TempIn5_Min { get; set; }
        public Single? TempIn6_Min { get; set; }

        /// <summary>
        /// Unlike the timestamps of MeasuredPeakTEMP, these are uint?, so a null timestamp can mark
        /// a peak with no recorded time.
        /// </summary>
        public uint? TempOut_Max_Timestamp { get; set; }
        public uint? TempIn1_Max_Timestamp { get; set; }
        public uint? TempIn2_Max_Timestamp { get; set; }
        public uint? TempIn3_Max_Timestamp { get; set; }
        public uint? TempIn4_Max_Timestamp { get; set; }
        public uint? TempIn5_Max_Timestamp { get; set; }
        public uint? TempIn6_Max_Timestamp { get; set; }

        public uint? TempOut_Min_Timestamp { get; set; }
        public uint? TempIn1_Min_Timestamp { get; set; }
        public uint? TempIn2_Min_Timestamp { get; set; }
        public uint? TempIn3_Min_Timestamp { get; set; }
        public uint? TempIn4_Min_Timestamp { get; set; }
        public uint? TempIn5_Min_Timestamp { get; set; }
        public uint? TempIn6_Min_Timestamp { get; set; }

        /// <summary>
        /// Humidity has six inputs and no out counterpart, so it does not line up one to one with
        /// the seven temperature fields.
        /// </summary>
        public Single? Humidity1_Max { get; set; }
        public Single? Humidity2_Max { get; set; }
        public Single? Humidity3_Max { get; set; }
        public Single? Humidity4_Max { get; set; }
        public Single? Humidity5_Max { get; set; }
        public Single? Humidity6_Max { get; set; }

        public Single? Humidity1_Min { get; set; }
        public Single? Humidity2_Min { get; set; }
        public Single? Humidity3_Min { get; set; }
        public Single? Humidity4_Min { get; set; }
        public Single? Humidity5_Min { get; set; }
        public Single? Humidity6_Min { get; set; }

        public uint? Humidity1_Max_Timestamp { get; set; }
        public uint? Humidity2_Max_Timestamp { get; set; }
        public uint? Humidity3_Max_Timestamp { get; set; }
        public uint? Humidity4_Max_Timestamp { get; set; }
        public uint? Humidity5_Max_Timestamp { get; set; }
        public uint? Humidity6_Max_Timestamp { get; set; }
        public uint? Humidity1_Min_Timestamp { get; set; }
        public uint? Humidity2_Min_Timestamp { get; set; }
        public uint? Humidity3_Min_Timestamp { get; set; }
        public uint? Humidity4_Min_Timestamp { get; set; }
        public uint? Humidity5_Min_Timestamp { get; set; }
        public uint? Humidity6_Min_Timestamp { get; set; }

    }// MeasuredPeakTEMPV2

}
