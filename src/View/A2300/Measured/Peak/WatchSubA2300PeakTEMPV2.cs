/*
 * Peak view for a temperature subunit with a TempOut reading, six TempIn readings and six humidity
 * channels. Every reading has a maximum and a minimum, and each of those peaks has its own
 * timestamp cell. A TempUnit cell sits beside the subunit ID. Unlike Channel_Unit in the IO view,
 * nothing in this class sets TempUnit, so any value it shows comes from elsewhere.
 */
using System.Windows.Forms;




namespace LanvoNix.View.A2300.Measured.Peak
{
    public class WatchSubA2300PeakTEMPV2 : Watchable<Modbus.A2300.Measured.Peak.MeasuredPeakTEMPV2>
    {
        public XObject SubunitID { get; set; }


        /// <summary>
        /// A single unit cell shared by all fourteen temperature peaks; humidity has no unit cell.
        /// </summary>
        public XObject TempUnit { get; set; }


        /// <summary>
        /// TempOut comes first, then TempIn1 to TempIn6, and the same order is kept in all four
        /// temperature blocks.
        /// </summary>
        public XObject TempOut_Max { get; set; }
        public XObject TempIn1_Max { get; set; }
        public XObject TempIn2_Max { get; set; }
        public XObject TempIn3_Max { get; set; }
        public XObject TempIn4_Max { get; set; }
        public XObject TempIn5_Max { get; set; }
        public XObject TempIn6_Max { get; set; }


        public XObject TempOut_Min { get; set; }
        public XObject TempIn1_Min { get; set; }
        public XObject TempIn2_Min { get; set; }
        public XObject TempIn3_Min { get; set; }
        public XObject TempIn4_Min { get; set; }
        public XObject TempIn5_Min { get; set; }
        public XObject TempIn6_Min { get; set; }


        /// <summary>
        /// Timestamp blocks mirror the Max and Min blocks property for property.
        /// </summary>
        public XObject TempOut_Max_Timestamp { get; set; }
        public XObject TempIn1_Max_Timestamp { get; set; }
        public XObject TempIn2_Max_Timestamp { get; set; }
        public XObject TempIn3_Max_Timestamp { get; set; }
        public XObject TempIn4_Max_Timestamp { get; set; }
        public XObject TempIn5_Max_Timestamp { get; set; }
        public XObject TempIn6_Max_Timestamp { get; set; }


        public XObject TempOut_Min_Timestamp { get; set; }
        public XObject TempIn1_Min_Timestamp { get; set; }
        public XObject TempIn2_Min_Timestamp { get; set; }
        public XObject TempIn3_Min_Timestamp { get; set; }
        public XObject TempIn4_Min_Timestamp { get; set; }
        public XObject TempIn5_Min_Timestamp { get; set; }
        public XObject TempIn6_Min_Timestamp { get; set; }




        /// <summary>
        /// Humidity channels are numbered 1 to 6 with no out channel, so they line up with TempIn1
        /// to TempIn6 rather than with TempOut.
        /// </summary>
        public XObject Humidity1_Max { get; set; }
        public XObject Humidity2_Max { get; set; }
        public XObject Humidity3_Max { get; set; }
        public XObject Humidity4_Max { get; set; }
        public XObject Humidity5_Max { get; set; }
        public XObject Humidity6_Max { get; set; }


        public XObject Humidity1_Min { get; set; }
        public XObject Humidity2_Min { get; set; }
        public XObject Humidity3_Min { get; set; }
        public XObject Humidity4_Min { get; set; }
        public XObject Humidity5_Min { get; set; }
        public XObject Humidity6_Min { get; set; }


        /// <summary>
        /// Six maximum and six minimum humidity timestamps, named as the values with _Timestamp
        /// appended.
        /// </summary>
        public XObject Humidity1_Max_Timestamp { get; set; }
        public XObject Humidity2_Max_Timestamp { get; set; }
        public XObject Humidity3_Max_Timestamp { get; set; }
        public XObject Humidity4_Max_Timestamp { get; set; }
        public XObject Humidity5_Max_Timestamp { get; set; }
        public XObject Humidity6_Max_Timestamp { get; set; }


        public XObject Humidity1_Min_Timestamp { get; set; }
        public XObject Humidity2_Min_Timestamp { get; set; }
        public XObject Humidity3_Min_Timestamp { get; set; }
        public XObject Humidity4_Min_Timestamp { get; set; }
        public XObject Humidity5_Min_Timestamp { get; set; }
        public XObject Humidity6_Min_Timestamp { get; set; }
	}
}
