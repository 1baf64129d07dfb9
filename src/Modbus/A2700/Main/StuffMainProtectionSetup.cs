/*
 * Holds the dip and swell alarm settings: an enable type plus start and end thresholds for each.
 */
namespace LanvoNix.Modbus.A2700.Main
{
	public class StuffMainProtectionSetup
	{
		public AlarmEnableType DipAlarmFunction { get; set; }
		public ushort DipStartThreshold { get; set; }
		public ushort DipEndThreshold { get; set; }
		public AlarmEnableType SwellAlarmFunction { get; set; }
		public ushort SwellStartThreshold { get; set; }
		public ushort SwellEndThreshold { get; set; }
	}
}
