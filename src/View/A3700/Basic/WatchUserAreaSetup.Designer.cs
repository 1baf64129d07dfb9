namespace LanvoNix.View.A3700.Basic
{
	using LanvoNix.Modbus.A3700;
	using LanvoNix.Presentation;

	/// <summary>
	/// 사용자 영역 화면.
	/// </summary>
	public class WatchUserAreaSetup : Watchable<StuffUserAreaSetup>
	{ 
		/// <summary>
		/// 사용자영역.
		/// </summary>
		public XObject UserArea
		{
			get;
			set;
		}
	}
}
