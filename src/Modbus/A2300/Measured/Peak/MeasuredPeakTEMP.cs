/*
 * Stores the maximum and minimum of in temperature, out temperature and their difference, each
 * with a uint timestamp, and every member starts at 0.
 */
namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    public sealed class MeasuredPeakTEMP : MeasuredPeakSubunit
    {
        // _04h:Temperature
        public float In_Temperature_Max { get; set; }
        public float Out_Temperature_Max { get; set; }
        /// <summary>
        /// The difference is stored rather than computed from In and Out, so setting those two
        /// leaves it unchanged.
        /// </summary>
        public float Temperature_Difference_Max { get; set; }
        public float In_Temperature_Min { get; set; }
        public float Out_Temperature_Min { get; set; }
        public float Temperature_Difference_Min { get; set; }

        public uint In_Temperature_Max_Timestamp { get; set; }
        public uint Out_Temperature_Max_Timestamp { get; set; }
        public uint Temperature_Difference_Max_Timestamp { get; set; }
        public uint In_Temperature_Min_Timestamp { get; set; }
        public uint Out_Temperature_Min_Timestamp { get; set; }
        public uint Temperature_Difference_Min_Timestamp { get; set; }

    }// MeasuredPeakTEMP

}
