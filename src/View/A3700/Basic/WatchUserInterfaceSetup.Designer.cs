using System;

namespace LanvoNix.View.A3700.Basic
{
	using System;
	using System.Drawing;

	using LanvoNix.Presentation;
	using LanvoNix.Modbus.A3700;

	/// <summary>
	/// UI 구성 화면.
	/// </summary>
	public class WatchUserInterfaceSetup : Watchable<StuffUserInterfaceSetup>
	{
		/// <summary>
		/// 기본 배경.
		/// </summary>
		private static readonly Color BACK_COLOR_DEFAULT = Color.WhiteSmoke;

		/// <summary>
		/// 빨강색 배경.
		/// </summary>
		private static readonly Color BACK_COLOR_MANY = Color.Tomato;

		/// <summary>
		/// LCD 백라이트 OFF 타임아웃.
		/// </summary>
		public XObject BackLightOffTimeout
		{
			get;
			set;
		}

		/// <summary>
		/// LCD 백라이트밝기 - High.
		/// </summary>
		public XObject BackLightHigh
		{
			get;
			set;
		}

		/// <summary>
		/// LCD 백라이트밝기 - Middle.
		/// </summary>
		public XObject BackLightMiddle
		{
			get;
			set;
		}

		/// <summary>
		/// LCD 백라이트밝기 - Low.
		/// </summary>
		public XObject BackLightLow
		{
			get;
			set;
		}

		/// <summary>
		/// Setup 나가기 타임아웃.
		/// </summary>
		public XObject SetupExitTimeout
		{ 
			get;
			set; 
		}

		/// <summary>
		/// Display Type.
		/// </summary>
		public XObject EnergyDisplayType
		{
			get;
			set;
		}

		/// <summary>
		/// 로컬설정잠금.
		/// </summary>
		public XObject LocalSetupLock
		{
			get;
			set;
		}

		/// <summary>
		/// Event Backlight Mode.
		/// </summary>
		public XObject EventBacklightMode
		{
			get;
			set;
		}

		/// <summary>
		/// Event Backlight Time.
		/// </summary>
		public XObject EventBacklightTime
		{
			get;
			set;
		}

		/// <summary>
		/// Display Mode.
		/// </summary>
		public XObject DisplayMode
		{
			get;
			set;
		}

		/// <summary>
		/// Event LED Mode.
		/// </summary>
		public XObject EventLedMode
		{
			get;
			set;
		}

		/// <summary>
		/// Event LED Time.
		/// </summary>
		public XObject EventLedTime
		{
			get;
			set;
		}
	}
}
