/*
 * Holds the four watched values that the view binds one to each check box and writes to devices.
 */
using LanvoNix.Util;

namespace LanvoNix.View.A2700.Main.Ctrl
{
	public class MainDemandCtrlWatch : Watchable<MainDemandCtrlStuff>
	{
		public XObject CurrentSubdemandSync { get; set; }
		public XObject CurrentDemandReset { get; set; }
		public XObject PowerSubdemandSync { get; set; }
		public XObject PowerDemandReset { get; set; }
	}
}
