/*
 * Peak view for a smoke subunit, holding its ID, the maximum smoke density and the maximums of
 * five analog inputs. Each maximum is paired with a timestamp cell. Only maximums are kept; there
 * are no minimum cells.
 */
using System.Windows.Forms;




namespace LanvoNix.View.A2300.Measured.Peak
{
    public class WatchSubA2300PeakSMOKE : Watchable<Modbus.A2300.Measured.Peak.MeasuredPeakSMOKE>
    {
        public XObject SubunitID { get; set; }


        public XObject Smoke_Density_Max { get; set; }
        public XObject Analog_Input_1_Max { get; set; }
        public XObject Analog_Input_2_Max { get; set; }
        public XObject Analog_Input_3_Max { get; set; }
        public XObject Analog_Input_4_Max { get; set; }
        public XObject Analog_Input_5_Max { get; set; }


        /// <summary>
        /// Six timestamps, in the same order as the six maximums above.
        /// </summary>
        public XObject Smoke_Density_Max_Timestamp { get; set; }
        public XObject Analog_Input_1_Max_Timestamp { get; set; }
        public XObject Analog_Input_2_Max_Timestamp { get; set; }
        public XObject Analog_Input_3_Max_Timestamp { get; set; }
        public XObject Analog_Input_4_Max_Timestamp { get; set; }
        public XObject Analog_Input_5_Max_Timestamp { get; set; }
	}
}
