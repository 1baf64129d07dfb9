/*
 * Exposes demo mode and its timeout as watched values for the main control setup.
 */
using LanvoNix.Modbus.A3300EN.Main;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3300EN.Main
{
	public class MainControlSetupWatch : Watchable<StuffMainControlSetup> {

		public XObject DemoMode { get; set; }
		public XObject DemoModeTimeout { get; set; }

		public MainControlSetupWatch()
			: base() {	}
	}
}
