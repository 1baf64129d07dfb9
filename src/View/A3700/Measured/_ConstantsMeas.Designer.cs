namespace LanvoNix.View.A3700.Measured
{
	using System.Drawing;
	using System.Windows.Forms;

	using LanvoNix.Modbus.A3700.Measured;
	using LanvoNix.Presentation;
	using LanvoNix.View.Common;
	using LanvoNix.View.Parsers;

	/// <summary>
	/// 측정 화면에서 공통으로 사용하는 변환기 및 도우미.
	/// </summary>
	public static class _ConstantsMeas
	{
		/// <summary>
		/// 3상 사용시 역률을 표시하는 변환기.
		/// </summary>
		public static readonly ProviderSinglePf ConvPowerFactor = new ProviderSinglePf()
		{
			IsDevelop = false
		};

		/// <summary>
		///  3상 전압/전류 Header 의 색상을 변경 (VA, VB, VC).
		/// </summary>
		/// <param name="list"> 색상을 변경할 레이블 목록.</param>
		public static void SetHeaderColor3Phase(params UserLabelQuintuple[] list)
		{
			foreach(var l in list)
			{
				if(l == null)
				{
					continue;
				}

				if(l.IsDisposed)
				{
					continue;
				}

				l.BackColor1 = _palette.VA;
				l.BackColor2 = _palette.VB;
				l.BackColor3 = _palette.VC;

				l.ForeColor1 = Color.White;
				l.ForeColor2 = Color.White;
				l.ForeColor3 = Color.White;
			}
		}

		/// <summary>
		/// 색상 팔레트.
		/// </summary>
		private static readonly ColorPalette _palette = ColorPalette.Default;
	}
}
