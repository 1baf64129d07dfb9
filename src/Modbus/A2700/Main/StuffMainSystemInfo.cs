/*
 * Holds identity and version data for the main board, the DSP board and the display: product ID,
 * vendor, serial number, MAC bytes, and application, kernel, bootloader and revision numbers. The
 * DSP and display groups each also carry a ConnectionState.
 */
namespace LanvoNix.Modbus.A2700.Main
{
	public class StuffMainSystemInfo
	{
		public ushort ProductID { get; set; }
		public string VendorName { get; set; }
		public uint SerialNumber { get; set; }
		public byte[] EthernetMacAddress { get; set; }
		public ushort ApplicationVersion { get; set; }
		public ushort KernelVersion { get; set; }
		public ushort BootloaderVersion { get; set; }
		public ushort ApplicationRevisionNumber { get; set; }
		public ushort MainBoardPcbVersion { get; set; }
		public ushort MainBoardRevisionNumber { get; set; }
		public ConnectionState DspBoardConnectionState { get; set; }
		public ushort DspProgrammingState { get; set; }
		public ushort DspFirmwareVersion { get; set; }
		public ushort DspBootloaderVersion { get; set; }
		public ushort DspBoardRevisionNumber { get; set; }
		public ConnectionState Display_ConnectionState { get; set; }
		public ushort Display_ApplicationVersion { get; set; }
		public ushort Display_KernelVersion { get; set; }
		public ushort Display_BootloaderVersion { get; set; }
	}
}
