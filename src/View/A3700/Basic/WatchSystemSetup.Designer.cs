namespace LanvoNix.View.A3700.Basic
{
	using LanvoNix.Modbus.A3700;
	using LanvoNix.Presentation;

	/// <summary>
	/// 시스템 설정 화면.
	/// </summary>
	public class WatchSystemSetup : Watchable<StuffSystemSetup>
	{ 
		/// <summary>
		/// PCB 버전.
		/// </summary>
		public XObject PcbVersion 
		{ 
			get;
			set; 
		}
	}
}
