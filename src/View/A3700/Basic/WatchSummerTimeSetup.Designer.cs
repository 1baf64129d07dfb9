namespace LanvoNix.View.A3700.Basic
{
	using LanvoNix.Presentation;
	using LanvoNix.Modbus.A3700;
	using LanvoNix.View.Parsers;

	/// <summary>
	/// 썸머타임설정 화면.
	/// </summary>
	public class WatchSummerTimeSetup : Watchable<StuffSummerTimeSetup>
	{ 
		/// <summary>
		/// 자동.
		/// </summary>
		public XObject Enable
		{
			get;
			set;
		}

		/// <summary>
		/// 스타트 시간 - 달.
		/// </summary>
		public XObject StartMonth
		{
			get;
			set;
		}

		/// <summary>
		/// 스타트 시간 - 주.
		/// </summary>
		public XObject StartWeek
		{
			get;
			set;
		}

		/// <summary>
		/// 스타트 시간 - 요일.
		/// </summary>
		public XObject StartDayOfWeek
		{
			get;
			set;
		}

		/// <summary>
		/// 스타트 시간 - 분.
		/// </summary>
		public XObject StartMinuteOfDay
		{
			get;
			set;
		}

		/// <summary>
		/// 종료 시간 - 달.
		/// </summary>
		public XObject EndMonth
		{
			get;
			set;
		}

		/// <summary>
		/// 종료 시간 - 주.
		/// </summary>
		public XObject EndWeek
		{
			get;
			set;
		}

		/// <summary>
		/// 종료 시간 - 요일.
		/// </summary>
		public XObject EndDayOfWeek
		{
			get;
			set;
		}

		/// <summary>
		/// 종료 시간 - 분.
		/// </summary>
		public XObject EndMinuteOfDay
		{
			get;
			set;
		}

		/// <summary>
		/// 자동 조정시간.
		/// </summary>
		public XObject TimeOffset
		{
			get;
			set;
		}
	}
}
