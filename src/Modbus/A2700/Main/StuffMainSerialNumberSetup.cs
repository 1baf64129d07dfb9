/*
 * Holds the product code and serial number for the M, D and two LCG parts; only the LCG entries
 * also carry a PCB version.
 */
namespace LanvoNix.Modbus.A2700.Main
{
	public class StuffMainSerialNumberSetup
	{
		public string ProductCodeM { get; set; }
		public uint SerialNumberM { get; set; }
		public string ProductCodeD { get; set; }
		public uint SerialNumberD { get; set; }
		public string ProductCodeLCG1 { get; set; }
		public uint SerialNumberLCG1 { get; set; }
		public ushort PcbVersionLCG1 { get; set; }
		public string ProductCodeLCG2 { get; set; }
		public uint SerialNumberLCG2 { get; set; }
		public ushort PcbVersionLCG2 { get; set; }
	}
}
