/*
 * Holds one subunit's running history as plain settable values: start and output-closing counts
 * and accumulated times as unsigned 32-bit integers, plus maximum, average and minimum starting
 * current ratio and starting time as floats.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
	public class StuffUnitMotorHistory : IStuff
	{
		public ushort SubunitID { get; set; }
		public uint StartsCount { get; set; }
		public uint Run1DOClosingsCount { get; set; }
		public uint Run2DOClosingsCount { get; set; }
		public uint StartsCountPerHour { get; set; }

		public uint TotalOperatingTime { get; set; }
		public uint TotalNonOperatingTime { get; set; }
		public uint TotalStartingTime { get; set; }
		
		public float StartingCurrentRatioMax { get; set; }
		public float StartingCurrentRatioAvg { get; set; }
		public float StartingCurrentRatioMin { get; set; }

		public float StartingTimeMax { get; set; }
		public float StartingTimeAvg { get; set; }
		public float StartingTimeMin { get; set; }
	}
}
