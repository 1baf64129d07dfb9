/*
 * Exposes the LED timing of StuffLMainUISetupWhole as a Watchable view, with a settable XObject
 * period and on-time per LED.
 */
namespace LanvoNix.View.A2700.Hull.Setup
{
	using LanvoNix.Modbus.A2700.Hull.Setup;

	public class LMainUISetupWatch : Watchable<StuffLMainUISetupWhole>
	{
		public XObject DeviceLedPeriodLM { get; set; }
		public XObject DeviceLedOnTimeLM { get; set; }
		public XObject Rs485LedPeriodLM { get; set; }
		public XObject Rs485LedOnTimeLM { get; set; }

		/// <summary>
		/// The LD group; only Rs485 appears in both LM and LD.
		/// </summary>
		public XObject Rs485LedPeriodLD { get; set; }
		public XObject Rs485LedOnTimeLD { get; set; }
		public XObject EventLedPeriodLD { get; set; }
		public XObject EventLedOnTimeLD { get; set; }
		public XObject ModuleLedPeriodLD { get; set; }
		public XObject ModuleLedOnTimeLD { get; set; }
	}
}
