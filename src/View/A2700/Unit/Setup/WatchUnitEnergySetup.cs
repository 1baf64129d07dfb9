/*
 * Exposes a subunit ID and five energy counters from the unit energy setup as watched values.
 */
namespace LanvoNix.View.A2700.Unit.Setup
{
	public class WatchUnitEnergySetup : Watchable<Modbus.A2700.Unit.StuffUnitEnergySetup>
	{
		public XObject SubunitID { get; set; }
		public XObject WhReceived { get; set; }
		public XObject WhDelivered { get; set; }
		public XObject VARhReceived { get; set; }
		public XObject VARhDelivered { get; set; }
		public XObject VAh { get; set; }

		public WatchUnitEnergySetup()
		{
			// Only the ID is set display-only; the counters are left unchanged.
			SubunitID.DisplayOnly = true;
		}
	}
}
