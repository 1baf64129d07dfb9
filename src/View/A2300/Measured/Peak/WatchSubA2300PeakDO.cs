/*
 * Holds the bindable display cells for one peak record of a DO subunit. These are the subunit id
 * and type, a maximum and a minimum for each of eight channels, and one timestamp for each of
 * those sixteen peaks. The class declares no code of its own, so whatever links these XObject
 * properties to a MeasuredPeakDO comes from the Watchable base.
 */
using System.Windows.Forms;




namespace LanvoNix.View.A2300.Measured.Peak
{
    public class WatchSubA2300PeakDO : Watchable<Modbus.A2300.Measured.Peak.MeasuredPeakDO>
    {
        public XObject SubunitID { get; set; }
        public XObject SubunitType { get; set; }


		/// <summary>
		/// Sixteen peak cells, two per channel, numbered 1 to 8. Adding a channel means adding both
		/// the Max and the Min property here and their matching timestamp properties below.
		/// </summary>
		public XObject Channel_1_Value_Max { get; set; }
		public XObject Channel_1_Value_Min { get; set; }
		public XObject Channel_2_Value_Max { get; set; }
		public XObject Channel_2_Value_Min { get; set; }
		public XObject Channel_3_Value_Max { get; set; }
		public XObject Channel_3_Value_Min { get; set; }
		public XObject Channel_4_Value_Max { get; set; }
		public XObject Channel_4_Value_Min { get; set; }
		public XObject Channel_5_Value_Max { get; set; }
		public XObject Channel_5_Value_Min { get; set; }
		public XObject Channel_6_Value_Max { get; set; }
		public XObject Channel_6_Value_Min { get; set; }
		public XObject Channel_7_Value_Max { get; set; }
		public XObject Channel_7_Value_Min { get; set; }
		public XObject Channel_8_Value_Max { get; set; }
		public XObject Channel_8_Value_Min { get; set; }


		/// <summary>
		/// Each timestamp property has its value's name with _Timestamp appended, so the two lists
		/// must be kept in step.
		/// </summary>
		public XObject Channel_1_Value_Max_Timestamp { get; set; }
		public XObject Channel_1_Value_Min_Timestamp { get; set; }
		public XObject Channel_2_Value_Max_Timestamp { get; set; }
		public XObject Channel_2_Value_Min_Timestamp { get; set; }
		public XObject Channel_3_Value_Max_Timestamp { get; set; }
		public XObject Channel_3_Value_Min_Timestamp { get; set; }
		public XObject Channel_4_Value_Max_Timestamp { get; set; }
		public XObject Channel_4_Value_Min_Timestamp { get; set; }
		public XObject Channel_5_Value_Max_Timestamp { get; set; }
		public XObject Channel_5_Value_Min_Timestamp { get; set; }
		public XObject Channel_6_Value_Max_Timestamp { get; set; }
		public XObject Channel_6_Value_Min_Timestamp { get; set; }
		public XObject Channel_7_Value_Max_Timestamp { get; set; }
		public XObject Channel_7_Value_Min_Timestamp { get; set; }
		public XObject Channel_8_Value_Max_Timestamp { get; set; }
		public XObject Channel_8_Value_Min_Timestamp { get; set; }
	}
}
