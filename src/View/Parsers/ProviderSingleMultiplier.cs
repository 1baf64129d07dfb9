/*
 * Converts floats between stored units and displayed units. Formatting multiplies by Multiplier
 * and rounds to DecimalPlaces, while parsing divides by it and fits the result to the
 * Minimum–Maximum range. For example, with Multiplier 1000 and two decimals, the stored value
 * 0.0125 shows as 12.50, and typing 12.5 stores 0.0125 again.
 */
using System;

namespace LanvoNix.View.Parsers {
	public class ProviderSingleMultiplier : IParseProviderFull {
		public float Minimum { get; set; }
		public float Maximum { get; set; }
		public ushort DecimalPlaces { get; set; }
		public float? Default { get; set; }
		/// <summary>
		/// The default of 1 leaves values unscaled. A zero Multiplier makes parsing divide by zero,
		/// giving infinity or NaN before the value is fitted.
		/// </summary>
		public float Multiplier { get; set; } = 1.0f;

		public ProviderSingleMultiplier(ushort decimalPlaces) {
			Minimum = float.MinValue;
			Maximum = float.MaxValue;
			DecimalPlaces = decimalPlaces;
		}

		public ProviderSingleMultiplier(float minimum, float maximum, ushort decimalPlaces = 1) {
			Minimum = minimum;
			Maximum = maximum;
			DecimalPlaces = decimalPlaces;
		}

		public ProviderSingleMultiplier(float minimum, float maximum, ushort decimalPlaces, float? @default)
			: this(minimum, maximum, decimalPlaces) {
			Default = @default;
		}

		public object ParseHandler(object value) {
			if (!(value is String ssrc))
				return DBNull.Value;

			// Minimum and Maximum apply to the divided, stored value and not to the typed number.
			if (float.TryParse(ssrc.Trim(), out float fValue)) {
				fValue /= Multiplier;
				return _ExtensionsParsers.FitToRange(Minimum, fValue, Maximum);
			}

			// This branch is reached only when the float parse fails, and the double result is
			// cast back to float after fitting.
			if (double.TryParse(ssrc.Trim(), out double fValue1)) {
				fValue1 /= Multiplier;
				return (float)_ExtensionsParsers.FitToRange<double>(Minimum, fValue1, Maximum);
			}

			return DBNull.Value;
		}

		public object FormatHandler(object value) {
			if (value is DBNull)
				return DBNull.Value;

			float fValue;
			if (value is float)
				fValue = (float)value;
			else fValue = Default ?? default;

			// Scaling comes before rounding, so DecimalPlaces counts digits in displayed units.
			fValue *= Multiplier;
			fValue = (float)Math.Round(fValue, DecimalPlaces);

			return fValue.ToString("F" + DecimalPlaces);
		}

		/// <summary>
		/// Fits the stored value without scaling, and non-float input becomes Default or zero.
		/// </summary>
		public object FitToRangeHandler(object value) {

			float fValue;
			if (value is float)
				fValue = (float)value;
			else fValue = Default ?? default;

			return _ExtensionsParsers.FitToRange(Minimum, fValue, Maximum);
		}

		public string GetDefault() => Default == null ? null : FormatHandler(Default).ToString();
		/// <summary>
		/// The limits are stored values, so these methods show them scaled by Multiplier through
		/// FormatHandler.
		/// </summary>
		public string GetMaxValue() => Maximum == float.MaxValue ? null : FormatHandler(Maximum).ToString();
		public string GetMinValue() => Maximum == float.MaxValue && Minimum == float.MinValue ? null : FormatHandler(Minimum).ToString();
	}
}
