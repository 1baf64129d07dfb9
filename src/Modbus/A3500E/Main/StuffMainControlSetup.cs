using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.AccuraTools;

namespace LanvoNix.Modbus.A3500E.Main
{
	public sealed class StuffMainControlSetup
	{
		/// <summary>
		/// The Section attributes let the setter write only the sections the caller picks.
		/// </summary>
		[Section(SectionType.Main_DemoTimeout)]
		public ushort TestTimeout { get; set; }
		[Section(SectionType.Main_DemoMode)]
		public MainTestMode TestMode { get; set; }
	}
}
