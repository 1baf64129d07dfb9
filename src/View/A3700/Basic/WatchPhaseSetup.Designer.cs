using System.Collections.Generic;

namespace LanvoNix.View.A3700.Basic
{
	using System.Collections.Generic;
	using System.Drawing;

	using LanvoNix.Modbus;
	using LanvoNix.Modbus.A3700;
	using LanvoNix.Presentation;
	using LanvoNix.View.Parsers;

	/// <summary>
	/// 3상 분석 정보 화면.
	/// </summary>
	public class WatchPhaseSetup : Watchable<StuffPhaseSetup>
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
		/// 3상센서 선택 화면.
		/// </summary>
		public XObject VoltageSelect
		{
			get;
			set;
		}

		/// <summary>
		/// 3상센서 선택 화면.
		/// </summary>
		public XObject VoltagePolarity1
		{
			get;
			set;
		}

		/// <summary>
		/// 3상센서 선택 화면.
		/// </summary>
		public XObject VoltagePolarity2
		{
			get;
			set;
		}

		/// <summary>
		/// 3상센서 선택 화면.
		/// </summary>
		public XObject VoltagePolarity3
		{
			get;
			set;
		}

		/// <summary>
		/// 3상센서 선택 화면.
		/// </summary>
		public XObject CurrentSelect
		{
			get;
			set;
		}

		/// <summary>
		/// 3상센서 선택 화면.
		/// </summary>
		public XObject CurrentDirecion1
		{
			get;
			set;
		}

		/// <summary>
		/// 3상센서 선택 화면.
		/// </summary>
		public XObject CurrentDirecion2
		{
			get;
			set;
		}

		/// <summary>
		/// 3상센서 선택 화면.
		/// </summary>
		public XObject CurrentDirecion3
		{
			get;
			set;
		}

		/// <summary>
		/// void-A 계산에 사용되는 선간전압 정보.
		/// </summary>
		public XObject VoltageSelect1
		{
			get;
			set;
		}

		/// <summary>
		/// void-B 계산에 사용되는 선간전압 정보.
		/// </summary>
		public XObject VoltageSelect2
		{
			get;
			set;
		}

		/// <summary>
		/// void-C 계산에 사용되는 선간전압 정보.
		/// </summary>
		public XObject VoltageSelect3
		{
			get;
			set;
		}

		/// <summary>
		/// void-A 계산에 사용되는 선간전류 정보.
		/// </summary>
		public XObject CurrentSelect1
		{
			get;
			set;
		}

		/// <summary>
		/// void-B 계산에 사용되는 선간전류 정보.
		/// </summary>
		public XObject CurrentSelect2
		{
			get;
			set;
		}

		/// <summary>
		/// void-C 계산에 사용되는 선간전류 정보.
		/// </summary>
		public XObject CurrentSelect3
		{
			get;
			set;
		}

		/// <summary>
		/// Form 이벤트 핸들러 등록.
		/// </summary>
		public WatchPhaseSetup()
		{
			this.VoltageSelect.ShowComparison = false;
			this.CurrentSelect.ShowComparison = false;

			this.VoltageSelect.DisplayOnly = true;
			this.CurrentSelect.DisplayOnly = true;

			this.VoltageSelect.PropertyChanged += this.VoltageSequence_PropertyChanged;
			this.CurrentSelect.PropertyChanged += this.CurrentSequence_PropertyChanged;
		}

		/// <summary>
		/// 선택된 전압 상순에 따라 각 선간전압 정보를 갱신한다.
		/// </summary>
		/// <param name="sender"> 이벤트 발생 객체.</param>
		/// <param name="e"> 이벤트 정보.</param>
		private void VoltageSequence_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			var voltageSelect = (this.VoltageSelect.Parameter as PhaseSelection?).GetValueOrDefault();

			var parseVoltage1 = new ParsePhaseSelect(1);
			var parseVoltage2 = new ParsePhaseSelect(2);
			var parseVoltage3 = new ParsePhaseSelect(3);

			this.VoltageSelect1.Parameter = parseVoltage1.FormatHandler(voltageSelect).ToString();
			this.VoltageSelect2.Parameter = parseVoltage2.FormatHandler(voltageSelect).ToString();
			this.VoltageSelect3.Parameter = parseVoltage3.FormatHandler(voltageSelect).ToString();
		}

		/// <summary>
		/// 선택된 전류 상순에 따라 각 선간전류 정보를 갱신한다.
		/// </summary>
		/// <param name="sender"> 이벤트 발생 객체.</param>
		/// <param name="e"> 이벤트 정보.</param>
		private void CurrentSequence_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			var currentSelect = (this.CurrentSelect.Parameter as PhaseSelection?).GetValueOrDefault();

			var parseCurrent1 = new ParsePhaseSelect(1);
			var parseCurrent2 = new ParsePhaseSelect(2);
			var parseCurrent3 = new ParsePhaseSelect(3);

			this.CurrentSelect1.Parameter = parseCurrent1.FormatHandler(currentSelect).ToString();
			this.CurrentSelect2.Parameter = parseCurrent2.FormatHandler(currentSelect).ToString();
			this.CurrentSelect3.Parameter = parseCurrent3.FormatHandler(currentSelect).ToString();
		}
	}
}
