/*
 * Maps a stored ushort count to a displayed quantity equal to count × Step. Formatting multiplies
 * and prints with DisplayFormat, or F0 when DisplayFormat is null. Parsing divides the typed value
 * by Step, rounds to a whole count and fits it to the Minimum–Maximum range. GetParameters reports
 * the limits, one step and any default in display units, while the three Get methods always return
 * null.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.View.Parsers {
	public class ProviderUshortStep : IParseProviderParameters, IParseProviderFull, IParseAnnotation {
		public ushort Minimum { get; set; }
		public ushort Maximum { get; set; }
		public ushort? Default { get; set; }
		public float Step { get; set; }
		public string Annotation { get; set; }
		public string DisplayFormat { get; set; }

		public ProviderUshortStep() : this(ushort.MinValue, ushort.MaxValue) { }
		public ProviderUshortStep(ushort minimum, ushort maximum) : this(minimum, maximum, default) { }
		public ProviderUshortStep(ushort minimum, ushort maximum, ushort? @default) {
			Minimum = minimum;
			Maximum = maximum;
			Default = @default;
		}

		public object ParseHandler(object value) {
			if (!(value is string ssrc))
				return DBNull.Value;

			// Math.Round rounds halves to even, so with Step 2 the input "5" gives 2.5, which
			// rounds to 2 steps and displays as 4. A zero Step makes the quotient infinite or NaN,
			// and the decimal cast then throws OverflowException.
			if (ushort.TryParse(ssrc, out ushort uiValue))
				return (ushort)_ExtensionsParsers.FitToRangeAlter(Minimum, (decimal)Math.Round((double)uiValue / Step), Maximum);

			// Fractional text reaches this branch: with Step 0.5, "3.3" gives 6.6 and is rounded
			// to 7 steps.
			if (decimal.TryParse(ssrc, out decimal liValue))
				return (ushort)_ExtensionsParsers.FitToRangeAlter(Minimum, (decimal)Math.Round((double)liValue / Step), Maximum);

			return DBNull.Value;
		}

		public object FormatHandler(object value) {
			if (value is DBNull)
				return DBNull.Value;

			ushort uiValue;
			if (value is ushort)
				uiValue = (ushort)value;
			else uiValue = Default ?? default;

			// With the default F0 format the product is shown as a whole number, so fractional
			// steps need a DisplayFormat such as F1 to show halves.
			float fValue = uiValue * Step;
			return fValue.ToString(DisplayFormat ?? "F0");
		}

		/// <summary>
		/// DBNull is not checked here, so it is treated as non-ushort input and replaced by Default
		/// or zero before fitting.
		/// </summary>
		public object FitToRangeHandler(object value) {

			ushort uiValue;
			if (value is ushort)
				uiValue = (ushort)value;
			else uiValue = Default ?? default;

			return _ExtensionsParsers.FitToRange(Minimum, uiValue, Maximum);
		}

		public string GetDefault() => null;
		public string GetMaxValue() => null;
		public string GetMinValue() => null;

		/// <summary>
		/// Each value goes through FormatHandler and so appears in display units. The Step entry
		/// formats a count of one, which is Step itself in DisplayFormat.
		/// </summary>
		public IEnumerable<KeyValuePair<string, string>> GetParameters() {
			yield return new KeyValuePair<string, string>(nameof(Minimum), FormatHandler(Minimum).ToString());
			yield return new KeyValuePair<string, string>(nameof(Maximum), FormatHandler(Maximum).ToString());
			yield return new KeyValuePair<string, string>(nameof(Step), FormatHandler((ushort)1).ToString());

			if (Default != null)
				yield return new KeyValuePair<string, string>(nameof(Default), FormatHandler(Default).ToString());
		}
	}
}
