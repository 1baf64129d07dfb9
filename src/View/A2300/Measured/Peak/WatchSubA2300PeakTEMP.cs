/*
 * Peak view for a temperature subunit covering the in temperature, the out temperature and their
 * difference. Each of the three has a maximum, a minimum and a timestamp for each of those peaks,
 * giving twelve cells beside the ID.
 */
using System.Windows.Forms;




namespace LanvoNix.View.A2300.Measured.Peak
{
    public class WatchSubA2300PeakTEMP : Watchable<Modbus.A2300.Measured.Peak.MeasuredPeakTEMP>
    {
        public XObject SubunitID { get; set; }


        public XObject In_Temperature_Max { get; set; }
        public XObject Out_Temperature_Max { get; set; }
        public XObject Temperature_Difference_Max { get; set; }


        public XObject In_Temperature_Min { get; set; }
        public XObject Out_Temperature_Min { get; set; }
        public XObject Temperature_Difference_Min { get; set; }


        /// <summary>
        /// Timestamps follow the value names with _Timestamp appended, in the same order.
        /// </summary>
        public XObject In_Temperature_Max_Timestamp { get; set; }
        public XObject Out_Temperature_Max_Timestamp { get; set; }
        public XObject Temperature_Difference_Max_Timestamp { get; set; }


        public XObject In_Temperature_Min_Timestamp { get; set; }
        public XObject Out_Temperature_Min_Timestamp { get; set; }
        public XObject Temperature_Difference_Min_Timestamp { get; set; }
	}
}
