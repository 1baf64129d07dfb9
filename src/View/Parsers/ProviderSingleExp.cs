/*
 * Converts between float values and edit text. Parsing removes an optional suffix, reads the
 * number and fits it to the Minimum–Maximum range through FitToRange. Formatting rounds to
 * DecimalPlaces and switches to exponent notation once the rounded value reaches RealMinimum or
 * RealMaximum. Non-float input falls back to Default, or zero when Default is null. The Get
 * methods return formatted limits, or null while the limits stay at the float extremes.
 */
using System;

namespace LanvoNix.View.Parsers {
	public class ProviderSingleExp : IParseProviderFull {
		public string Suffix { get; set; }
		public float Minimum { get; set; }
		public float Maximum { get; set; }
		public float RealMinimum { get; set; }
		public float RealMaximum { get; set; }
		public ushort DecimalPlaces { get; set; }
		public bool UseSpace { get; set; }
		public float? Default { get; set; }

		/// <summary>
		/// The range is unbounded, and exponent notation starts at one million in either direction.
		/// </summary>
		public ProviderSingleExp(ushort decimalPlaces) {
			Suffix = null;
			UseSpace = false;
			Minimum = float.MinValue;
			Maximum = float.MaxValue;
			RealMinimum = -1e6f;
			RealMaximum = 1e6f;
			DecimalPlaces = decimalPlaces;
		}

		public ProviderSingleExp(float minimum, float maximum, float realMin, float realMax, ushort decimalPlaces = 1) {
			Suffix = null;
			UseSpace = false;
			Minimum = minimum;
			Maximum = maximum;
			RealMinimum = realMin;
			RealMaximum = realMax;
			DecimalPlaces = decimalPlaces;
		}

		public ProviderSingleExp(float minimum, float maximum, float realMin, float realMax, ushort decimalPlaces, float? @default)
			: this(minimum, maximum, realMin, realMax, decimalPlaces) {
			Default = @default;
		}

		/// <summary>
		/// Only this overload sets a suffix, and it puts a space before it by default, so 2.5 with
		/// suffix "V" and one decimal formats as "2.5 V".
		/// </summary>
		public ProviderSingleExp(string suffix, float minimum, float maximum, float realMin, float realMax, ushort decimalPlaces = 1, bool useSpace = true) {
			Suffix = suffix;
			UseSpace = useSpace;
			Minimum = minimum;
			Maximum = maximum;
			RealMinimum = realMin;
			RealMaximum = realMax;
			DecimalPlaces = decimalPlaces;
		}

		public object ParseHandler(object value) {
			// Non-string input, including null, yields DBNull.
			if (!(value is String ssrc))
				return DBNull.Value;

			// A float parse is tried first, and the double branches run only when it fails; their
			// result is cast back to float after fitting.
			if (string.IsNullOrEmpty(Suffix) && float.TryParse(ssrc.Trim(), out float fValue))
				return _ExtensionsParsers.FitToRange(Minimum, fValue, Maximum);

			// Every occurrence of the suffix is removed, not only a trailing one, before the text
			// is trimmed and parsed.
			if (!string.IsNullOrEmpty(Suffix) && float.TryParse(ssrc.Replace(Suffix, "").Trim(), out fValue))
				return _ExtensionsParsers.FitToRange(Minimum, fValue, Maximum);

			if (string.IsNullOrEmpty(Suffix) && double.TryParse(ssrc.Trim(), out double fValue1))
				return (float)_ExtensionsParsers.FitToRange<double>(Minimum, fValue1, Maximum);

			if (!string.IsNullOrEmpty(Suffix) && double.TryParse(ssrc.Replace(Suffix, "").Trim(), out fValue1))
				return (float)_ExtensionsParsers.FitToRange<double>(Minimum, fValue1, Maximum);

			return DBNull.Value;
		}

		public object FormatHandler(object value) {
			if (value is DBNull)
				return DBNull.Value;

			float fValue;
			if (value is float)
				fValue = (float)value;
			else fValue = Default ?? default;

			// Rounding comes before the exponent tests, so with one decimal and RealMaximum 1000,
			// the value 999.96 becomes 1000.0 and prints as 1.0E+003. Both bounds are inclusive.
			fValue = (float)Math.Round(fValue, DecimalPlaces);

			if (fValue >= RealMaximum)
				return $"{fValue.ToString("E" + DecimalPlaces)}{(UseSpace ? " " : "")}{Suffix ?? string.Empty}";

			if (fValue <= RealMinimum)
				return $"{fValue.ToString("E" + DecimalPlaces)}{(UseSpace ? " " : "")}{Suffix ?? string.Empty}";

			return $"{fValue.ToString("F" + DecimalPlaces)}{(UseSpace ? " " : "")}{Suffix ?? string.Empty}";
		}

		/// <summary>
		/// Fits the value without rounding, and non-float input is replaced by Default or zero
		/// first.
		/// </summary>
		public object FitToRangeHandler(object value) {

			float fValue;
			if (value is float)
				fValue = (float)value;
			else fValue = Default ?? default;

			return _ExtensionsParsers.FitToRange(Minimum, fValue, Maximum);
		}

		/// <summary>
		/// A non-null float? boxes as a plain float, so FormatHandler formats the default itself
		/// rather than falling back.
		/// </summary>
		public string GetDefault() => Default == null ? null : FormatHandler(Default).ToString();
		public string GetMaxValue() => Maximum == float.MaxValue ? null : FormatHandler(Maximum).ToString();
		/// <summary>
		/// Returns null only when both limits are at their extremes, so a finite Maximum alone
		/// still yields a formatted Minimum.
		/// </summary>
		public string GetMinValue() => Maximum == float.MaxValue && Minimum == float.MinValue ? null : FormatHandler(Minimum).ToString();
	}
}
