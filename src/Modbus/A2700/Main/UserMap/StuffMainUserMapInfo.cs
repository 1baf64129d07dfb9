/*
 * Holds two parallel sets of six user-map descriptors, one for registers and one for coils:
 * validity, count, version, page, length and address, all as ushort values.
 */
namespace LanvoNix.Modbus.A2700.Main.UserMap
{
	public class StuffMainUserMapInfo
	{
		public ushort MapRegisterValidity { get; set; }
		public ushort MapRegisterCount { get; set; }
		public ushort MapRegisterVersion { get; set; }
		public ushort MapRegisterPage { get; set; }
		public ushort MapRegisterLength { get; set; }
		public ushort MapRegisterAddress { get; set; }
		public ushort MapCoilValidity { get; set; }
		public ushort MapCoilCount { get; set; }
		public ushort MapCoilVersion { get; set; }
		public ushort MapCoilPage { get; set; }
		public ushort MapCoilLength { get; set; }
		public ushort MapCoilAddress { get; set; }
	}
}
