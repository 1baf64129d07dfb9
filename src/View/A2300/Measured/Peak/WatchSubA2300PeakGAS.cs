/*
 * Peak view for a gas subunit, holding its ID, the maximum ppm and that peak's timestamp.
 */
using System.Windows.Forms;




namespace LanvoNix.View.A2300.Measured.Peak
{
    public class WatchSubA2300PeakGAS : Watchable<Modbus.A2300.Measured.Peak.MeasuredPeakGAS>
    {
        public XObject SubunitID { get; set; }

        public XObject Gas_Ppm_Max { get; set; }
        public XObject Gas_Ppm_Max_Timestamp { get; set; }
	}
}
