/*
 * Turns a stored integer into display text, which is a duration when StartUtc is null and a
 * timestamp when it is set. DisplayPeak reads the integer as seconds instead of milliseconds, and
 * the converter's offset, when present, shifts the timestamp. Parsing passes values through
 * unchanged.
 */
using System;

namespace LanvoNix.View.Parsers {
	public class ProviderInt2TimespanAlter : IParseProvider {
		private const uint MSEC_ROUNDING = 50;
		public DateTime? StartUtc { get => startUtc; internal set => startUtc = value; }
		public Modbus.ITimeConverter Converter { get; set; } = null;
		public bool DisplayPeak { get; set; } = false;
		public string FormatPeak { get; set; } = null;

		public object ParseHandler(object value) {
			return value;
		}
		public object FormatHandler(object value) {
			if (value is DBNull)
				return DBNull.Value;

			int i;
			if (value is int)
				i = (int)value;
			else i = default;

			// Only millisecond values get 50 added, so the tenths digit, which the format
			// truncates, acts as rounding: 1260 ms becomes 1310 and shows 1.3, not 1.2; 75000 ms
			// shows 1:15.0.
			var host = DisplayPeak ? TimeSpan.FromSeconds(i) : TimeSpan.FromMilliseconds(i + MSEC_ROUNDING);
			if (StartUtc == null) {
				// The hours are counted from the whole span, so spans of 24 hours or more keep the
				// days.
				if (host.TotalHours >= 1.0)
					return (int)host.TotalHours + host.ToString(@"':'mm':'ss'.'f");
				if (host.TotalMinutes >= 1.0)
					return host.ToString(@"m':'ss'.'f");
				return host.ToString(@"s'.'f");
			}
			else {
				DateTime create = StartUtc.Value + host;
				// The offset is added as minutes, and a null Converter or a null offset leaves the
				// time unshifted.
				var offset = Converter?.GetTimeOffset(create);
				if (offset != null)
					create = create.AddMinutes(offset.Value);
				// A blank FormatPeak falls back to month-day, underscore, hour:minute.
				if (!string.IsNullOrWhiteSpace(FormatPeak))
					return create.ToString(FormatPeak);
				return $"{create:MM-dd\\_HH\\:mm}";
			}
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime? startUtc = null;
	}
}
