/*
 * Parses and formats ushort values. Parsed numbers are fitted to the Minimum–Maximum range unless
 * they appear in ValuesSingular, which passes them through even outside the range. ParseMode
 * controls both input cleaning and failure handling: Digits_UseDefault keeps only digit
 * characters, and both UseDefault modes return Default, or Minimum, instead of DBNull. Formatting
 * prints the number and uses Default or zero for input that is not a ushort.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.Parsers {
	public class ProviderUshortSingular : IParseProviderFull, IParseAnnotation {
		public ushort Minimum { get; set; }
		public ushort Maximum { get; set; }
		public ushort? Default { get; set; }
		public string Annotation { get; set; }
		public ProviderParseType ParseMode { get; set; } = ProviderParseType.Bypass;
		/// <summary>
		/// Null means no values are exempt from the range.
		/// </summary>
		public List<ushort> ValuesSingular { get; set; } = null;

		public ProviderUshortSingular() : this(ushort.MinValue, ushort.MaxValue) { }
		public ProviderUshortSingular(ushort minimum, ushort maximum) : this(minimum, maximum, default) { }
		public ProviderUshortSingular(ushort minimum, ushort maximum, ushort? @default) {
			Minimum = minimum;
			Maximum = maximum;
			Default = @default;
		}

		public object ParseHandler(object value) {
			if (value is String ssrc) {
				// Text that is fractional or outside the ushort range fails here and drops to the
				// decimal branch.
				if (ushort.TryParse(PrepareInput(ssrc), out ushort uiValue)) {
					if (ValuesSingular?.Contains(uiValue) ?? false)
						return uiValue;

					return _ExtensionsParsers.FitToRange(Minimum, uiValue, Maximum);
				}

				// For example, with range 10..100, "250.7" is fitted by FitToRangeAlter and then
				// cast. The singular check casts the value to ushort, which truncates, so "5.9"
				// matches a listed 5 and returns 5.
				if (decimal.TryParse(PrepareInput(ssrc), out decimal liValue)) {
					if (liValue >= ushort.MinValue && liValue <= ushort.MaxValue && (ValuesSingular?.Contains((ushort)liValue) ?? false))
						return (ushort)liValue;

					return (ushort)_ExtensionsParsers.FitToRangeAlter(Minimum, liValue, Maximum);
				}
			}

			// Reached for non-string input or text that neither parse accepts. For example, in
			// Digits_UseDefault mode "abc" strips to an empty string, fails both parses and
			// returns Default, or Minimum when Default is null.
			switch (ParseMode) {
				case ProviderParseType.UseDefault:
				case ProviderParseType.Digits_UseDefault:
					return Default ?? Minimum;
				default:
					return DBNull.Value;
			}
		}

		public object FormatHandler(object value) {
			if (value is DBNull)
				return DBNull.Value;

			ushort uiValue;
			if (value is ushort)
				uiValue = (ushort)value;
			else uiValue = Default ?? default;

			return $"{uiValue}";
		}

		public object FitToRangeHandler(object value) {
			if (value is DBNull)
				return DBNull.Value;

			ushort uiValue;
			if (value is ushort)
				uiValue = (ushort)value;
			else uiValue = Default ?? default;

			// Listed singular values bypass the range here too, matching ParseHandler.
			if (ValuesSingular?.Contains(uiValue) ?? false)
				return uiValue;

			return _ExtensionsParsers.FitToRange(Minimum, uiValue, Maximum);
		}

		public void SetRange(ushort minimum, ushort maximum, ushort? @default) {
			Minimum = minimum;
			Maximum = maximum;
			Default = @default;
		}

		public string GetDefault() => Default == null ? null : FormatHandler(Default.Value).ToString();
		public string GetMaxValue() => Maximum == ushort.MaxValue ? null : FormatHandler(Maximum).ToString();
		/// <summary>
		/// Returns null only when both limits are at the ushort extremes, so a finite Maximum alone
		/// still yields a formatted Minimum.
		/// </summary>
		public string GetMinValue() => Maximum == ushort.MaxValue && Minimum == ushort.MinValue ? null : FormatHandler(Minimum).ToString();
		private string PrepareInput(string ssrc) {
			switch (ParseMode) {
				case ProviderParseType.Digits_UseDefault:
					// The digits are kept in order and everything else is dropped, so "1,2a3"
					// becomes "123", and a minus sign or decimal point is lost.
					return new string(ssrc.Where(ch => Char.IsDigit(ch)).ToArray());
				default:
					return ssrc;
			}
		}
	}
}
