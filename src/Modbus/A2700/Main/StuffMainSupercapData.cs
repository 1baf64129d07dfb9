/*
 * Holds the initial and latest capacitance and discharging-time readings, each paired with a
 * matching uint field suffixed _Utc.
 */
namespace LanvoNix.Modbus.A2700.Main
{
	public class StuffMainSupercapData
	{
		public ushort CapacitanceInit { get; set; }
		public ushort CapacitanceLast { get; set; }
		public ushort DischargingTimeInit { get; set; }
		public ushort DischargingTimeLast { get; set; }
		public uint CapacitanceInit_Utc { get; set; }
		public uint CapacitanceLast_Utc { get; set; }
		public uint DischargingTimeInit_Utc { get; set; }
		public uint DischargingTimeLast_Utc { get; set; }
	}
}
