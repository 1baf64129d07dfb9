using System;

#pragma warning disable SA1402
namespace LanvoNix.View.A3700.Measured
{
	using System;
	using System.Windows.Forms;

	using LanvoNix.Modbus.A3700.Measured;
	using LanvoNix.Presentation;
	using LanvoNix.View.Parsers;

	#region System Info
	/// <summary>
	/// IO 모듈의 온도값을 문자열로 포멧팅하는 파서.
	/// </summary>
	public class ProviderTemperatureForRTD : IParseProvider
	{
		/// <summary>
		/// 측정 불가로 판단하는 기준값.
		/// </summary>
		private readonly float MAX_TEMP = 200000;

		/// <summary>
		/// Initializes a new instance of the <see cref="ProviderTemperatureForRTD"/> class.
		/// </summary>
		/// <param name="decimalPlaces"> 숫자출력 소수점 자리수. </param>
		public ProviderTemperatureForRTD(ushort decimalPlaces)
		{
			this.DecimalPlaces = decimalPlaces;
		}

		/// <summary>
		/// 프로퍼티: 출력 소수점 자리수.
		/// </summary>
		public ushort DecimalPlaces
		{
			get;
			set;
		}

		/// <summary>
		/// 입력값을 그대로 반환한다.
		/// </summary>
		/// <param name="value"> 입력값.</param>
		/// <returns> 입력값.</returns>
		public object ParseHandler(object value)
		{
			return value;
		}

		/// <summary>
		/// 계산된 온도값으로 문자열 변환.
		/// </summary>
		/// <param name="value"> 온도값.</param>
		/// <returns> 형식화된 문자열.</returns>
		public object FormatHandler(object value)
		{
			// Any value that is not a float, including boxed double or int, is shown as 0 rather
			// than rejected.
			float f = 0;

			// DBNull passes through unformatted so an unread value stays blank instead of showing
			// 0.
			if(value is DBNull)
			{
				return DBNull.Value;
			}
			else if(value is float)
			{
				f = (float)value;
			}
			else
			{
				f = 0;
			}

			// Rounding comes before the limit check, so a value like 199999.996 with two places
			// becomes 200000 and shows as a dash.
			f = (float)Math.Round(f, this.DecimalPlaces);
			// Readings at or above 200000 are treated as not measurable; otherwise 23.456 with one
			// place gives "23.5".
			return string.Format("{0}", f >= this.MAX_TEMP ? "—" : f.ToString("F" + this.DecimalPlaces.ToString()));
		}
	}
	#endregion

	#region System Info
	/// <summary>
	/// IO 모듈의 계산된 저항값을 문자열로 포멧팅하는 파서.
	/// </summary>
	public class ProviderResistanceForRTD : IParseProvider
	{
		/// <summary>
		/// 개방 상태로 판단하는 기준값.
		/// </summary>
		private readonly float MAX_TEMP = 200000;

		/// <summary>
		/// Initializes a new instance of the <see cref="ProviderResistanceForRTD"/> class.
		/// </summary>
		/// <param name="decimalPlaces"> 숫자출력 소수점 자리수. </param>
		public ProviderResistanceForRTD(ushort decimalPlaces)
		{
			this.DecimalPlaces = decimalPlaces;
		}

		/// <summary>
		/// 프로퍼티: 출력 소수점 자리수.
		/// </summary>
		public ushort DecimalPlaces
		{
			get;
			set;
		}

		/// <summary>
		/// 입력값을 그대로 반환한다.
		/// </summary>
		/// <param name="value"> 입력값.</param>
		/// <returns> 입력값.</returns>
		public object ParseHandler(object value)
		{
			return value;
		}

		/// <summary>
		/// 계산된 저항값으로 문자열 변환.
		/// </summary>
		/// <param name="value"> 저항값.</param>
		/// <returns> 형식화된 문자열.</returns>
		public object FormatHandler(object value)
		{
			float f = 0;

			// DBNull passes through so an unread register is not shown as a resistance of 0.
			if(value is DBNull)
			{
				return DBNull.Value;
			}
			else if(value is float)
			{
				f = (float)value;
			}
			else
			{
				f = 0;
			}

			// The open-circuit check uses the rounded value, so a reading that rounds up to 200000
			// also shows "Open".
			f = (float)Math.Round(f, this.DecimalPlaces);
			return string.Format("{0}", f >= this.MAX_TEMP ? "Open" : f.ToString("F" + this.DecimalPlaces.ToString()));
		}
	}
	#endregion
}
#pragma warning restore SA1402
