/*
 * Groups a unit's motor operating-limit maintenance settings as watchable XObject values. Each
 * limit has an enable flag and a level, and the two average-starting limits also carry a minimum
 * start number. The constructor marks the subunit identifier display-only.
 */
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup {
	public class UnitMotorOperLimitWatch : Watchable<StuffUnitMaintenanceSetup> {
		public XObject SubunitID { get; set; }
		public XObject OperatingTimeLimitEnable { get; set; }
		public XObject OperatingTimeLimitLevel { get; set; }
		public XObject NonOperatingTimeLimitEnable { get; set; }
		public XObject NonOperatingTimeLimitLevel { get; set; }
		public XObject StartsCountLimitEnable { get; set; }
		public XObject StartsCountLimitLevel { get; set; }
		public XObject AverageStartingCurrentLimitEnable { get; set; }
		public XObject AverageStartingCurrentLimitLevel { get; set; }
		public XObject AverageStartingCurrentLimitMinStartNumber { get; set; }
		public XObject AverageStartingTimeLimitEnable { get; set; }
		public XObject AverageStartingTimeLimitLevel { get; set; }
		public XObject AverageStartingTimeLimitMinStartNumber { get; set; }
		public UnitMotorOperLimitWatch() {
			// SubunitID is dereferenced here, so it must already hold an object by the time this
			// constructor body runs.
			SubunitID.DisplayOnly = true;
		}
	}
}
