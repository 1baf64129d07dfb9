using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace LanvoNix.View.A2700.Summary
{
	public partial class SumEventSubviewPCACB : UserControl
	{
		/// <summary>
		/// Composite format string; {0} takes the device ID shown in the label.
		/// </summary>
		private static readonly string FORMAT_A2750 = "Accura 2750PC-ACB[ ID:{0} ]";
		/// <summary>
		/// Display text for the option that shows every entry.
		/// </summary>
		private static readonly string TEXT_ALL = "All";
	}
}
