/*
 * A minimal peak view that exposes only a subunit ID cell.
 */
using System.Windows.Forms;




namespace LanvoNix.View.A2300.Measured.Peak
{
	public class WatchSubA2300PeakDummy : Watchable<Modbus.A2300.Measured.Peak.MeasuredPeakSubunit>
	{
		public XObject SubunitID { get; set; }
    }
}
